using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
	/// <summary>
	/// Generated implementation of the '<see cref="IBuildActionEnvironment">IBuildActionEnvironment</see>'.
	/// </summary>
	/// 
	[DataContract(
		IsReference = true
		)]
	[ContextID(101, 100, 948)]
	public class BuildActionEnvironment : Identifiable, IBuildActionEnvironment, IAmANamespace, ISplitCarrier, ISplittable
	{
		#region Constructors
		/// <summary>
		/// The constructor that should use instances of this class to create new objects.
		/// </summary>
		/// <param name="owner">The object to be used as the owner that creates this object.</param>
		/// <category>Constructor</category>
		[GeneratedCode("AR", "")]
		public BuildActionEnvironment(BaseElement owner) 
			: this(owner.CreateNewDefaultName(DefaultName), owner)
		{
		}
		
	 	/// <summary>
		/// Gets the default name.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get { return "BuildActionEnvironment"; }
		}
		
		/// <summary>
		/// The constructor to be used by this class or its inheritors when creating an associated interface object
		/// — or when creating another interface object that inherits from this class (parallel inheritance).
		/// </summary>
		/// <param name="name">The name for the object being created.</param>
		/// <param name="owner">The object to be used as the owner that creates this object.</param>
		/// <category>Constructor</category>
		[GeneratedCode("AR", "")]
		public BuildActionEnvironment(string name, BaseElement owner)
		  : base(name, owner)
		{
		}
		
		/// <summary>
		/// Creates a copy of the provided instance of this class.
		/// </summary>
		/// <param name="source">The source item.</param>
		/// <param name="newOwner">The owner the newly created instance should have or null.</param>
		/// <param name="copyProtocol">The protocol keeping track on the copying; null if there is no copying.</param>
		/// <category>Object Mgmt</category>
		[GeneratedCode("AR", "")]
		protected BuildActionEnvironment(BuildActionEnvironment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion /Constructors
		 
		#region IBuildActionEnvironment Members
		#region Children
		/// <summary>
		/// Returns a descriptor that represents the child objects of SDGS.
		/// </summary>
		[GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired       = false
			)]
		private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;
		
		/// <summary>
		/// SDGS: Provides access to children of SDG.
		/// </summary>
		/// <category>AR Children</category>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ISdg> Sdgs
		{
			get
			{
				sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
				if (!sdgsDescriptor.IsInitialized)
				{
					sdgsDescriptor.Initialize(
												this, 
												SdgsStatic, 
												() => new Sdg(this),
												true,
												0, 
												255
											 );
				}
				return sdgsDescriptor;
			}
		}
		
		/// <summary>
		/// This property contains the metaclass descriptor for the list member 'Sdgs'.
		/// </summary>
		/// <category>AR Children</category>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic SdgsStatic => BuildActionEnvironmentStatic.Sdgs
		                                                  ?? (BuildActionEnvironmentStatic.Sdgs = new ListDescriptorStatic("Sdgs"));
		
		/// <summary>
		/// Returns a descriptor that represents the child objects of VARIATION-POINT.
		/// </summary>
		[GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired       = false
			)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		
		/// <summary>
		/// VARIATION-POINT: Provides access to child of VARIATION-POINT.
		/// </summary>
		/// <category>AR Children</category>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(
															this, 
															VariationPointStatic, 
															() => new VariationPoint(this),
															true
														   );
				}
				return variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// This property contains the metaclass descriptor for the list member 'VariationPoint'.
		/// </summary>
		/// <category>AR Children</category>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic => BuildActionEnvironmentStatic.VariationPoint
		                                                                ?? (BuildActionEnvironmentStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
		#endregion /Children
		
		/// <summary>
		/// Returns a descriptor that represents the BLUEPRINT-POLICYS reference.
		/// </summary>
		[GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired = false
			)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
		
		/// <summary>
		/// BLUEPRINT-POLICYS: Provides access to references of BlueprintPolicy.
		/// </summary>
		/// <category>AR References</category>
		[GeneratedCode("AR", "")]
		public StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!blueprintPolicysDescriptor.IsInitialized)
				{
					blueprintPolicysDescriptor.Initialize(
														this,
														BlueprintPolicysStatic, 
														true, 
														0,
														255
													   );
				}
				return blueprintPolicysDescriptor;
			}
		}
		
		/// <summary>
		/// This property contains the metaclass descriptor for the list member 'BlueprintPolicys'.
		/// </summary>
		/// <category>AR References</category>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic => BuildActionEnvironmentStatic.BlueprintPolicys
		                                                              ?? (BuildActionEnvironmentStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));

		#endregion IBuildActionEnvironment Members
		
		#region BaseElement Members
		#region Overrides
		/// <summary>
		/// Creates a (deep) copy of this item which is useable for this instance.
		/// </summary>
		/// <param name="newOwner">The owner the newly created instance should have.</param>
		/// <param name="copyProtocol">null or an instance to avoid double copying of elements</param>
		/// <category>Object Mgmt</category>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BuildActionEnvironment(this, newOwner, copyProtocol);
		}
		#endregion /Overrides
		#endregion /BaseElement Members
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			const string BLUEPRINT_POLICY_LIST = "BLUEPRINT-POLICY-LIST";
			const string BLUEPRINT_POLICY_NOT_MODIFIABLE = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
			const string BLUEPRINT_POLICY_SINGLE = "BLUEPRINT-POLICY-SINGLE";
			const string BLUEPRINT_POLICYS = "BLUEPRINT-POLICYS";
			const string SDG = "SDG";
			const string SDGS = "SDGS";
			const string VARIATION_POINT = "VARIATION-POINT";
			int toDelete = 0;
			if (clearNonSplits) BlueprintPolicys.Clear();
			if ( node.Element( node.Name.Namespace + BLUEPRINT_POLICYS) is { } blueprintpoliciesNode )
			{
				foreach (var blueprintpolicyNode in blueprintpoliciesNode.Elements())
				{
					switch (blueprintpolicyNode.Name.LocalName)
					{
						case BLUEPRINT_POLICY_LIST:
							( (ARObject)BlueprintPolicys.AddNewBlueprintPolicyList( false ) ).ReadFromXml(blueprintpolicyNode, ref atElement, protocol );
							break;
						case BLUEPRINT_POLICY_NOT_MODIFIABLE:
							( (ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable( false ) ).ReadFromXml(blueprintpolicyNode, ref atElement, protocol );
							break;
						case BLUEPRINT_POLICY_SINGLE:
							( (ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle( false ) ).ReadFromXml(blueprintpolicyNode, ref atElement, protocol );
							break;
					}
				}
			}
			if ( node.Element( node.Name.Namespace + SDGS) is { } sdgsNode)
			{
				toDelete = clearNonSplits ? 0 : Sdgs.Count;
				
				foreach (var sdgNode in sdgsNode.Elements(sdgsNode.Name.Namespace + SDG))
				{
					if(Sdgs.Count == toDelete)
					{
						( (ARObject) Sdgs.AddNew( false ) ).ReadFromXml( sdgNode, ref atElement, protocol );
					}
					else
					{
						( (ARObject) Sdgs.ElementAt( toDelete ) ).ReadFromXml( sdgNode, ref atElement, protocol );
					}
					toDelete++;
				}
			}
			
			while (clearNonSplits && Sdgs.Count > toDelete)
			{
				Sdgs.Last().Delete();
			}
			
			if (node.Element(node.Name.Namespace + VARIATION_POINT) is { } variationpointNode)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				
				(VariationPoint.Value as ARObject).ReadFromXml(variationpointNode, ref atElement, protocol );
				
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			const string BLUEPRINT_POLICY_LIST = "BLUEPRINT-POLICY-LIST";
			const string BLUEPRINT_POLICY_NOT_MODIFIABLE = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
			const string BLUEPRINT_POLICY_SINGLE = "BLUEPRINT-POLICY-SINGLE";
			const string BLUEPRINT_POLICYS = "BLUEPRINT-POLICYS";
			const string SDG = "SDG";
			const string SDGS = "SDGS";
			const string VARIATION_POINT = "VARIATION-POINT";
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement(BLUEPRINT_POLICYS);
				foreach (var blueprintpolicy in BlueprintPolicys)
				{
					if (blueprintpolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
					{
						writer.WriteStartElement(BLUEPRINT_POLICY_LIST);	
					}
					else if (blueprintpolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement(BLUEPRINT_POLICY_NOT_MODIFIABLE);	
					}
					else if (blueprintpolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
					{
						writer.WriteStartElement(BLUEPRINT_POLICY_SINGLE);	
					}
					(blueprintpolicy as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (Sdgs.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement(SDGS);	
				foreach (var sdg in Sdgs)
				{
					writer.WriteStartElement(SDG);
					(sdg as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (VariationPoint.Value is { } variationpoint && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint)))
			{
				writer.WriteStartElement(VARIATION_POINT);
				(variationpoint as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}

		#region Splittable Members
		/// <summary>
		/// Returns a descriptor that represents the AUTOSAR-PROJECT-FILE-REF reference.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired = false,
			Order = int.MaxValue - 3
			)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		/// <summary>
		/// AUTOSAR-PROJECT-FILE-REF: Provides access to references of AutosarProjectFile.
		/// </summary>
		/// <category>AR References</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(
					                                            this, 
					                                            AutosarProjectFileRefsStatic, 
					                                            true
					                                           );
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// This property contains the metaclass descriptor for the list member 'AutosarProjectFileRefs'.
		/// </summary>
		/// <category>AR References</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic => BuildActionEnvironmentStatic.AutosarProjectFileRefs
		                                                                    ?? (BuildActionEnvironmentStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
		/// <summary>
		/// Returns a descriptor that represents the ACTIVE-SPLIT-CARRIER-REF reference.
		/// </summary>
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired = false,
			Order = int.MaxValue - 3
			)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
			
		/// <summary>
		/// ACTIVE-SPLIT-CARRIER-REF: Provides access to reference of AutosarProjectFile.
		/// </summary>
		/// <category>(Custom)SplitRefs</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!activeSplitCarrierRefDescriptor.IsInitialized)
				{
					activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false
					                                           	, false, null, CheckSetActiveSplitCarrierRef);
				}
				return activeSplitCarrierRefDescriptor;
			}
		}
		/// <summary>
		/// This property contains the metaclass descriptor for the property 'ActiveSplitCarrierRef'.
		/// </summary>
		/// <category>(Custom)SplitRefs</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => BuildActionEnvironmentStatic.ActiveSplitCarrierRef
		                                                                       ?? (BuildActionEnvironmentStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
				

		/// <summary>
		/// Returns a descriptor that represents the MAIN-SPLIT-CARRIER-REF reference.
		/// </summary>
		[System.Runtime.Serialization.DataMember(
			EmitDefaultValue = false,
			IsRequired = false,
			Order = int.MaxValue - 3
			)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
			
		/// <summary>
		/// MAIN-SPLIT-CARRIER-REF: Provides access to reference of AutosarProjectFile.
		/// </summary>
		/// <category>(Custom)SplitRefs</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false
					                                           	, false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}
		/// <summary>
		/// This property contains the metaclass descriptor for the property 'MainSplitCarrierRef'.
		/// </summary>
		/// <category>(Custom)SplitRefs</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => BuildActionEnvironmentStatic.MainSplitCarrierRef
		                                                                     ?? (BuildActionEnvironmentStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
				

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		/// <summary>
		/// ReadableSplitKey: Provides access to read element.
		/// </summary>
		/// <category>(Custom)HelperProperties</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{
				readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
				if (!readableSplitKeyDescriptor.IsInitialized)
				{
					readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic
					                                      	, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
				}
				return readableSplitKeyDescriptor;
			}
		}
		/// <summary>
		/// This property contains the metaclass descriptor for the property 'ReadableSplitKey'.
		/// </summary>
		/// <category>(Custom)HelperProperties</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => BuildActionEnvironmentStatic.ReadableSplitKey
		                                                                          ?? (BuildActionEnvironmentStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
				

		/// <summary>
		/// Returns the indication whether the contained element is unique to one AutosarProjectFile.
		/// </summary>	
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		
		/// <summary>
		/// Property indicates UniqueAutosarProjectFileAssignment.
		/// </summary>
		/// <category>ControlProperties</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Metaclass descriptor for the property 'UniqueAutosarProjectFileAssignment'.
		/// </summary>
		/// <category>ControlProperties</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment
			                                                                                         ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));		
		/// <summary>
		/// Returns the AutosarProjectFiles referenced by this element if there are any or if it is not splitable;
		/// otherwise the AutosarProjectFiles determined by the base class.
		/// </summary>		
		/// <category>CheckSplits</category>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
		}

    	/// <summary>
		/// Check wether this element has only one AutosarProjectFile set.
		/// </summary>		
        /// <category>CheckSplits</category>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Returns whether this instance belongs to the given AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves this instance from the given source AutosarProjectFile to the given target AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{	
			 Splittables.MoveToAutosarProjectFile(this, source, target);
		}
		
		/// <summary>
		/// Evaluates whether this instance can be moved to the given target AutosarProjectFile from the given source AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves the AUTOSAR-PROJECT-FILE-REF to the given AutosarProjectFile only.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}
		/// <summary>
		/// Evaluates whether the AUTOSAR-PROJECT-FILE-REF can be moved to the given target AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null);
		}

		/// <summary>
		/// Evaluates whether the given AutosarProjectFile can be added to the existing project files.
		/// </summary>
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
		public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

		/// <summary>
		/// Set a the given AutosarProjectFile as a reference of AUTOSAR-PROJECT-FILE-REF without further functionality.
		/// Can be used while reading from a file for example.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
		    AutosarProjectFileRefs.Add(target);
		}

        /// <summary>
		/// Remove the given AutosarProjectFile from the AUTOSAR-PROJECT-FILE-REF without further functionality.
		/// Can be used while reading from a file for example.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}
		
		/// <summary>
		/// Returns the AutosarProjectFiles of the reference AUTOSAR-PROJECT-FILE-REF without further functionality.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>
		/// Initializes the assignment of this element to an AutosarProjectFile if it is splitable.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// Notifies the referenced AutosarProjectFiles about the removal and deletes this element.
		/// </summary>
	 	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	 	protected override void DeleteElement()
	    {
		    foreach (var atpFile in GetAutosarProjectFileRefs())
		    {
			    atpFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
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
			if (Owner != null)
			{
				if (IsSplitable)
				{
					Splittables.StoreForMove(this);
				}
			}
			return base.TrySetOwner(value);
		}
		
		/// <summary>
		/// Use the StructureChanged event to notify all project files.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}
		
		/// <summary>
		/// Delete non split properties.
		/// </summary>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BlueprintPolicys))
			{
				BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(Sdgs))
			{
				Sdgs.Clear();
			}
			if (!splitKeyList.Contains(VariationPoint))
			{
				VariationPoint.Clear();
			}
		}
		
		#region Custom
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") is { } blueprintPolicysNode && !blueprintPolicysNode.IsEmpty)
			{
				return true;
			}
			if (!splitKeyList.Contains("SDGS") && node.Element(node.Name.Namespace + "SDGS") is { } sdgsNode && !sdgsNode.IsEmpty)
			{
				return true;
			}
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tests if instance has any non splitable content.
		/// </summary>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
			{
				return true;
			}
			if (!splitKeyList.Contains(Sdgs) && Sdgs.Any())
			{
				return true;
			}
			if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value is {})
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Splittablility is always defined by the owner of the element.
		/// </summary>
		public override bool IsSplitable => Owner != null && ( (BaseElement) Owner ).IsSplitable;

		#region Split - SplitKey
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		/// <summary>
		/// Support for the calculation of the splitkey string of this instance without having an instance of this object.
		/// </summary>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var result = string.Empty;
			if (node.Element(node.Name.Namespace + "SHORT-NAME")?.Value is { Length: > 0 } shortName)
			{
				result = shortName;
			}
			if (node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value is { Length: > 0 } shortLabel)
			{
				result += "," + shortLabel;
			}
			
			return result;
		}

		/// <summary>
		/// Calculate and return the splitkey string of this instance.
		/// </summary>
		public override string SplitKey()
		{
			var result = string.Empty;
			if (ShortName.Value is { Length: > 0 } shortName)
			{
				result = shortName;
			}
			if (VariationPoint.Value?.ShortLabel.Value is { Length: > 0 } shortLabel)
			{
				result += "," + shortLabel;
			}
			
			return result;
		}
		#endregion
		
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			if (VariationPoint.Value is { } variationPoint) (variationPoint as ARObject).DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
			if (VariationPoint.Value is { } variationPoint)
			{
				result.Add(variationPoint.ShortLabel);
			}
			return result;
		}
		#endregion Custom
		#endregion /Splittable Members
		
	#region IAmPreinitialized
		[GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataContract]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>,
			StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
		{
			/// <summary>
			/// List of types to create as an enumerable with type and function delegate.
			/// </summary>
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList),
						() => AddNewBlueprintPolicyList(false),
						CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable),
						() => AddNewBlueprintPolicyNotModifiable(false),
						CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle),
						() => AddNewBlueprintPolicySingle(false),
						CheckAddNewBlueprintPolicySingle);
				}
			}

			/// <summary>
			/// Creates a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList">IBlueprintPolicyList</see>' interface and 
			/// appends it to the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <returns>A new instance of '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList">IBlueprintPolicyList</see>' interface.</returns>
			[GeneratedCode("AR", "")]
			public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				BaseElement.EvaluateResultForException(
					TryAddNewBlueprintPolicyList(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, configure));
				return value;
			}
			
			/// <summary>
			/// Tries to create a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList">IBlueprintPolicyList</see>' interface.
			/// In case of success the new instance will be stored in the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <param name="value">The new element returned by the method or null in case of failure.</param>
			/// <returns>An indication whether the creation and insertion to the list was successful.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList>(
					() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList((BuildActionEnvironment)Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList">IBlueprintPolicyList</see>' interface can be created for this list.
			/// </summary>
			/// <returns>The check result with an indication whether it is possible to create a new item and 
			/// if not why.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}
			
			/// <summary>
			/// Creates a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable">IBlueprintPolicyNotModifiable</see>' interface and 
			/// appends it to the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <returns>A new instance of '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable">IBlueprintPolicyNotModifiable</see>' interface.</returns>
			[GeneratedCode("AR", "")]
			public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				BaseElement.EvaluateResultForException(
					TryAddNewBlueprintPolicyNotModifiable(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, configure));
				return value;
			}
			
			/// <summary>
			/// Tries to create a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable">IBlueprintPolicyNotModifiable</see>' interface.
			/// In case of success the new instance will be stored in the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <param name="value">The new element returned by the method or null in case of failure.</param>
			/// <returns>An indication whether the creation and insertion to the list was successful.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable>(
					() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable((BuildActionEnvironment)Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable">IBlueprintPolicyNotModifiable</see>' interface can be created for this list.
			/// </summary>
			/// <returns>The check result with an indication whether it is possible to create a new item and 
			/// if not why.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}
			
			/// <summary>
			/// Creates a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle">IBlueprintPolicySingle</see>' interface and 
			/// appends it to the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <returns>A new instance of '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle">IBlueprintPolicySingle</see>' interface.</returns>
			[GeneratedCode("AR", "")]
			public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				BaseElement.EvaluateResultForException(
					TryAddNewBlueprintPolicySingle(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, configure));
				return value;
			}
			
			/// <summary>
			/// Tries to create a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle">IBlueprintPolicySingle</see>' interface.
			/// In case of success the new instance will be stored in the list.
			///	<param name="configure">If true the created element will be put into edit mode. If edit mode is not entered the new element will be deleted.</param>
			/// </summary>
			/// <param name="value">The new element returned by the method or null in case of failure.</param>
			/// <returns>An indication whether the creation and insertion to the list was successful.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
			{
				return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle>(
					() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle((BuildActionEnvironment)Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a new instance of the '<see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle">IBlueprintPolicySingle</see>' interface can be created for this list.
			/// </summary>
			/// <returns>The check result with an indication whether it is possible to create a new item and 
			/// if not why.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}

		}
	#endregion /IAmPreinitialized
	}
}
