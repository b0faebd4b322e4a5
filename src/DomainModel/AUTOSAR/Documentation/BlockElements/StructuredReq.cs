using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Linq;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ImpositionTimes;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.MixedContentForOverviewParagraphSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;


	[ContextID(101, 100, 191)]
	[DataContract(IsReference = true)]
	public class StructuredReq
		: Traceable,
		  IStructuredReq
	{
		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<DateTime?> dateDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<String> issuedByDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<String> typeDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<String> importanceDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptionDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> rationaleDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveListDescriptor<StandardNameEnum> appliesToDependenciesDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> dependenciesDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> useCaseDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> conflictsDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> supportingMaterialDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> remarkDescriptor;

		[GeneratedCode("AR", ""), DataMember(Order=Int32.MaxValue-3, IsRequired = false, EmitDefaultValue = false)]
		private ARListDescriptor<StructuredReqSubtypes.ITestedItemRefs> testedItemRefsDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<String> siDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<String> viewDescriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

		[GeneratedCode("AR", ""), DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;


		#region Constructors

		/// <summary>
		/// Constructor. Creates a StructuredReq using the next available default name. Automatically calls <see cref="BaseElement.FinalizeConstruction">BaseElement.FinalizeConstruction</see> at the very end of the construction process.
		/// </summary>
		/// <param name="owner">The owner of the new instance.</param>
		[GeneratedCode("AR", "")]
		public StructuredReq(
			BaseElement owner)
			: this(
				ElementNameHelper.CreateNewDefaultName(
					owner,
					DefaultName,
					null),
				owner)
		{
		}


		/// <summary>
		/// Gets the default name for new instances.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "StructuredReq";
			}
		}


		/// <summary>
		/// Constructor. Creates a StructuredReq using the supplied name. Automatically calls <see cref="BaseElement.FinalizeConstruction">BaseElement.FinalizeConstruction</see> at the very end of the construction process.
		/// </summary>
		/// <param name="name">The name of the new instance.
		/// </param>
		/// <param name="owner">The owner of the new instance.</param>
		[GeneratedCode("AR", "")]
		public StructuredReq(
			string name,
			BaseElement owner)
			: base(
				name,
				owner)
		{
		}


		/// <summary>
		/// Constructor. Creates a copy of a StructuredReq. Automatically calls FinalizeConstruction at the very end of the construction process.
		/// </summary>
		/// <param name="source">The source instance for the copy construction.</param>
		/// <param name="newOwner">The owner of the new instance.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AR", "")]
		protected StructuredReq(
			StructuredReq source,
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
			: base(
				source,
				newOwner,
				copyProtocol)
		{
		}

		#endregion

		#region Exposed attribute DATE -------------

		/// <summary>
		/// Gets the property descriptor for the DATE.
		///
		/// The referenced candidate is a <see cref="DateTime" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<DateTime?> Date
		{
			get
			{
				this.dateDescriptor = this.dateDescriptor ?? new PrimitiveDescriptor<DateTime?>();
				if (!this.dateDescriptor.IsInitialized)
				{
					this.dateDescriptor.Initialize(
						this,
						DateStatic,
						true,
						true,
						null);
				}
				return this.dateDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the Date.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DateStatic
		{
			get
			{
				var result = StructuredReqStatic.Date;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Date");
					StructuredReqStatic.Date = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute ISSUED-BY -------------

		/// <summary>
		/// Gets the property descriptor for the ISSUED-BY.
		///
		/// The referenced candidate is a <see cref="String" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> IssuedBy
		{
			get
			{
				this.issuedByDescriptor = this.issuedByDescriptor ?? new PrimitiveDescriptor<String>();
				if (!this.issuedByDescriptor.IsInitialized)
				{
					this.issuedByDescriptor.Initialize(
						this,
						IssuedByStatic,
						true,
						true,
						null);
				}
				return this.issuedByDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the IssuedBy.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic IssuedByStatic
		{
			get
			{
				var result = StructuredReqStatic.IssuedBy;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("IssuedBy");
					StructuredReqStatic.IssuedBy = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute TYPE -------------

		/// <summary>
		/// Gets the property descriptor for the TYPE.
		///
		/// The referenced candidate is a <see cref="String" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> Type
		{
			get
			{
				this.typeDescriptor = this.typeDescriptor ?? new PrimitiveDescriptor<String>();
				if (!this.typeDescriptor.IsInitialized)
				{
					this.typeDescriptor.Initialize(
						this,
						TypeStatic,
						true,
						true,
						null);
				}
				return this.typeDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the Type.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TypeStatic
		{
			get
			{
				var result = StructuredReqStatic.Type;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Type");
					StructuredReqStatic.Type = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute IMPORTANCE -------------

		/// <summary>
		/// Gets the property descriptor for the IMPORTANCE.
		///
		/// The referenced candidate is a <see cref="String" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> Importance
		{
			get
			{
				this.importanceDescriptor = this.importanceDescriptor ?? new PrimitiveDescriptor<String>();
				if (!this.importanceDescriptor.IsInitialized)
				{
					this.importanceDescriptor.Initialize(
						this,
						ImportanceStatic,
						true,
						true,
						null);
				}
				return this.importanceDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the Importance.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ImportanceStatic
		{
			get
			{
				var result = StructuredReqStatic.Importance;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Importance");
					StructuredReqStatic.Importance = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate Description with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated Description.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Description
		{
			get
			{
				this.descriptionDescriptor = this.descriptionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.descriptionDescriptor.IsInitialized)
				{
					this.descriptionDescriptor.Initialize(
						this,
						DescriptionStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.descriptionDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the Description.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DescriptionStatic
		{
			get
			{
				var result = StructuredReqStatic.Description;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("Description");
					StructuredReqStatic.Description = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate Rationale with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated Rationale.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Rationale
		{
			get
			{
				this.rationaleDescriptor = this.rationaleDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.rationaleDescriptor.IsInitialized)
				{
					this.rationaleDescriptor.Initialize(
						this,
						RationaleStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.rationaleDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the Rationale.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic RationaleStatic
		{
			get
			{
				var result = StructuredReqStatic.Rationale;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("Rationale");
					StructuredReqStatic.Rationale = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed list attribute APPLIES-TO-DEPENDENCIES -------------

		/// <summary>
		/// Gets the list descriptor for the APPLIES-TO-DEPENDENCIES.
		///
		/// The referenced candidates are <see cref="StandardNameEnum" /> values.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveListDescriptor<StandardNameEnum> AppliesToDependencies
		{
			get
			{
				this.appliesToDependenciesDescriptor = this.appliesToDependenciesDescriptor ?? new PrimitiveListDescriptor<StandardNameEnum>();
				if (!this.appliesToDependenciesDescriptor.IsInitialized)
				{
					this.appliesToDependenciesDescriptor.Initialize(
						this,
						AppliesToDependenciesStatic,
						true,
						0,
						255,
						false,
						null,
						null,
						null,
						null);
				}
				return this.appliesToDependenciesDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveListDescriptorStatic of the AppliesToDependencies.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveListDescriptorStatic AppliesToDependenciesStatic
		{
			get
			{
				var result = StructuredReqStatic.AppliesToDependencies;
				if (result == null)
				{
					result = new PrimitiveListDescriptorStatic("AppliesToDependencies");
					StructuredReqStatic.AppliesToDependencies = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate Dependencies with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated Dependencies.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Dependencies
		{
			get
			{
				this.dependenciesDescriptor = this.dependenciesDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.dependenciesDescriptor.IsInitialized)
				{
					this.dependenciesDescriptor.Initialize(
						this,
						DependenciesStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.dependenciesDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the Dependencies.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DependenciesStatic
		{
			get
			{
				var result = StructuredReqStatic.Dependencies;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("Dependencies");
					StructuredReqStatic.Dependencies = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate UseCase with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated UseCase.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> UseCase
		{
			get
			{
				this.useCaseDescriptor = this.useCaseDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.useCaseDescriptor.IsInitialized)
				{
					this.useCaseDescriptor.Initialize(
						this,
						UseCaseStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.useCaseDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the UseCase.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic UseCaseStatic
		{
			get
			{
				var result = StructuredReqStatic.UseCase;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("UseCase");
					StructuredReqStatic.UseCase = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate Conflicts with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated Conflicts.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Conflicts
		{
			get
			{
				this.conflictsDescriptor = this.conflictsDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.conflictsDescriptor.IsInitialized)
				{
					this.conflictsDescriptor.Initialize(
						this,
						ConflictsStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.conflictsDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the Conflicts.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ConflictsStatic
		{
			get
			{
				var result = StructuredReqStatic.Conflicts;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("Conflicts");
					StructuredReqStatic.Conflicts = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate SupportingMaterial with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated SupportingMaterial.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> SupportingMaterial
		{
			get
			{
				this.supportingMaterialDescriptor = this.supportingMaterialDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.supportingMaterialDescriptor.IsInitialized)
				{
					this.supportingMaterialDescriptor.Initialize(
						this,
						SupportingMaterialStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.supportingMaterialDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the SupportingMaterial.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SupportingMaterialStatic
		{
			get
			{
				var result = StructuredReqStatic.SupportingMaterial;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("SupportingMaterial");
					StructuredReqStatic.SupportingMaterial = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate Remark with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated Remark.
		///
		/// Referenced candidates are instances of the <see cref="IDocumentationBlock">IDocumentationBlock</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Remark
		{
			get
			{
				this.remarkDescriptor = this.remarkDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
				if (!this.remarkDescriptor.IsInitialized)
				{
					this.remarkDescriptor.Initialize(
						this,
						RemarkStatic,
						() => new DocumentationBlock(this),
						true,
						false,
						null,
						null);
				}
				return this.remarkDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the Remark.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic RemarkStatic
		{
			get
			{
				var result = StructuredReqStatic.Remark;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("Remark");
					StructuredReqStatic.Remark = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed list aggregation of role TestedItemRefs with multiplicity *

		/// <summary>
		/// Gets the list descriptor for the TestedItemRefRole. The role is fulfilled by referenced candidates, which have to be instances of <see cref="StructuredReqSubtypes.ITestedItemRefs">StructuredReqSubtypes.ITestedItemRefs</see>.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARListDescriptor<StructuredReqSubtypes.ITestedItemRefs> TestedItemRefs
		{
			get
			{
				this.testedItemRefsDescriptor = this.testedItemRefsDescriptor ?? new ARListDescriptor<StructuredReqSubtypes.ITestedItemRefs>();
				if (!this.testedItemRefsDescriptor.IsInitialized)
				{
					this.testedItemRefsDescriptor.Initialize(
						this,
						TestedItemRefsStatic,
						true,
						0,
						255,
						false,
						false,
						false,
						null,
						null,
						null,
						null);
				}
				return this.testedItemRefsDescriptor;
			}
		}

		/// <summary>
		/// Gets the IListDescriptorStatic for the TestedItemRefs.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TestedItemRefsStatic
		{
			get
			{
				var result = StructuredReqStatic.TestedItemRefs;
				if (result == null)
				{
					result = new ListDescriptorStatic("TestedItemRefs");
					StructuredReqStatic.TestedItemRefs = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed aggregate VariationPoint with multiplicity 0..1

		/// <summary>
		/// Gets the property descriptor for the aggregated VariationPoint.
		///
		/// Referenced candidates are instances of the <see cref="IVariationPoint">IVariationPoint</see> interface.
		///
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!this.variationPointDescriptor.IsInitialized)
				{
					this.variationPointDescriptor.Initialize(
						this,
						VariationPointStatic,
						() => new VariationPoint(this),
						true,
						false,
						null,
						null);
				}
				return this.variationPointDescriptor;
			}
		}

		/// <summary>
		/// Gets the IPropertyDescriptorStatic of the VariationPoint.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				var result = StructuredReqStatic.VariationPoint;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("VariationPoint");
					StructuredReqStatic.VariationPoint = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute SI -------------

		/// <summary>
		/// Gets the property descriptor for the SI.
		///
		/// The referenced candidate is a <see cref="String" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> Si
		{
			get
			{
				this.siDescriptor = this.siDescriptor ?? new PrimitiveDescriptor<String>();
				if (!this.siDescriptor.IsInitialized)
				{
					this.siDescriptor.Initialize(
						this,
						SiStatic,
						true,
						false,
					delegate(String value) {
						return ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?");
						});
				}
				return this.siDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the Si.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SiStatic
		{
			get
			{
				var result = StructuredReqStatic.Si;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Si");
					StructuredReqStatic.Si = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute VIEW -------------

		/// <summary>
		/// Gets the property descriptor for the VIEW.
		///
		/// The referenced candidate is a <see cref="String" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<String> View
		{
			get
			{
				this.viewDescriptor = this.viewDescriptor ?? new PrimitiveDescriptor<String>();
				if (!this.viewDescriptor.IsInitialized)
				{
					this.viewDescriptor.Initialize(
						this,
						ViewStatic,
						true,
						false,
					delegate(String value) {
						return ElementCheckResultHelper.StringConfirmsPattern(value, @"((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");
						});
				}
				return this.viewDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the View.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ViewStatic
		{
			get
			{
				var result = StructuredReqStatic.View;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("View");
					StructuredReqStatic.View = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute BREAK_ -------------

		/// <summary>
		/// Gets the property descriptor for the BREAK_.
		///
		/// The referenced candidate is a <see cref="ChapterEnumBreakEnum" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				this.break_Descriptor = this.break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
				if (!this.break_Descriptor.IsInitialized)
				{
					this.break_Descriptor.Initialize(
						this,
						Break_Static,
						true,
						false,
						null);
				}
				return this.break_Descriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the Break_.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Break_Static
		{
			get
			{
				var result = StructuredReqStatic.Break_;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Break_");
					StructuredReqStatic.Break_ = result;
				}
				return result;
			}
		}

		#endregion

		#region Exposed attribute KEEP_WITH_PREVIOUS -------------

		/// <summary>
		/// Gets the property descriptor for the KEEP_WITH_PREVIOUS.
		///
		/// The referenced candidate is a <see cref="KeepWithPreviousEnum" />.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				this.keepWithPreviousDescriptor = this.keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
				if (!this.keepWithPreviousDescriptor.IsInitialized)
				{
					this.keepWithPreviousDescriptor.Initialize(
						this,
						KeepWithPreviousStatic,
						true,
						false,
						null);
				}
				return this.keepWithPreviousDescriptor;
			}
		}


		/// <summary>
		/// Gets the IPrimitiveDescriptorStatic of the KeepWithPrevious.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
		{
			get
			{
				var result = StructuredReqStatic.KeepWithPrevious;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("KeepWithPrevious");
					StructuredReqStatic.KeepWithPrevious = result;
				}
				return result;
			}
		}

		#endregion

		#region CreateElementForCopy override
		/// <summary>
		/// Creates a new instance of StructuredReq as a copy of this instance. 
		/// </summary>
		/// <param name="newOwner">The owner of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns>The newly created instance.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			return new StructuredReq(this, newOwner, copyProtocol);
		}
		#endregion

		#region ReadFromXml override
		/// <summary>
		/// Parses the data of the specified <c>XElement</c> for the instance.
		/// </summary>
		/// <param name="node">The <c>XElement</c> representing this instance.</param>
		/// <param name="atElement">The index of the element that determines the path for this instance.</param>
		/// <param name="protocol">The XML read protocol.</param>
		/// <param name="clearNonSplits">Defines whether non-splittables should be cleared if they are not part of the XML data.</param>
		public override void ReadFromXml(
			XElement node,
			ref uint atElement,
			XmlReadProtocol protocol,
			bool clearNonSplits = true)
		{
			base.ReadFromXml(
				node,
				ref atElement,
				protocol,
				clearNonSplits);

			XAttribute sizeAttribute;

			if((sizeAttribute = node.Attribute("SI")) != null)
			{
				this.Si.Set((string)sizeAttribute);
			}
			else if(clearNonSplits)
			{
				this.Si.Set(null);
			}

			if((sizeAttribute = node.Attribute("VIEW")) != null)
			{
				this.View.Set((string)sizeAttribute);
			}
			else if(clearNonSplits)
			{
				this.View.Set(null);
			}

			if((sizeAttribute = node.Attribute("BREAK")) != null)
			{
				switch(sizeAttribute.Value)
				{
					case "BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.Break);
						break;
					case "NO-BREAK":
						this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
						break;
				}
			}
			else if(clearNonSplits)
			{
				this.Break_.Set(ChapterEnumBreakEnum.Undefined);
			}

			if((sizeAttribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
			{
				switch(sizeAttribute.Value)
				{
					case "KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
						break;
					case "NO-KEEP":
						this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
						break;
				}
			}
			else if(clearNonSplits)
			{
				this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			}

			XElement childElement;

			if((childElement = node.Element(node.Name.Namespace + "DATE")) != null)
			{
				this.Date.Set(childElement.ReadCustomDateTime(this));
			}
			else if(clearNonSplits)
			{
				this.Date.Set(default(DateTime?));
			}

			if((childElement = node.Element(node.Name.Namespace + "ISSUED-BY")) != null)
			{
				this.IssuedBy.Set(childElement.Value == string.Empty ? null : childElement.Value);
			}
			else if(clearNonSplits)
			{
				this.IssuedBy.Set(null);
			}

			if((childElement = node.Element(node.Name.Namespace + "TYPE")) != null)
			{
				this.Type.Set(childElement.Value == string.Empty ? null : childElement.Value);
			}
			else if(clearNonSplits)
			{
				this.Type.Set(null);
			}

			if((childElement = node.Element(node.Name.Namespace + "IMPORTANCE")) != null)
			{
				this.Importance.Set(childElement.Value == string.Empty ? null : childElement.Value);
			}
			else if(clearNonSplits)
			{
				this.Importance.Set(null);
			}

			if((childElement = node.Element(node.Name.Namespace + "DESCRIPTION")) != null)
			{
				if(this.Description.Value == null)
				{
					this.Description.SetNew(false);
				}
				this.Description.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.Description.Value != null)
			{
				this.Description.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "RATIONALE")) != null)
			{
				if(this.Rationale.Value == null)
				{
					this.Rationale.SetNew(false);
				}
				this.Rationale.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.Rationale.Value != null)
			{
				this.Rationale.Clear();
			}

			if(clearNonSplits)
			{
				this.AppliesToDependencies.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "APPLIES-TO-DEPENDENCIES")) != null)
			{
				foreach(XElement listItemElement in childElement.Elements(childElement.Name.Namespace + "APPLIES-TO"))
				{
					switch(listItemElement.Value)
					{
						case "AP":
							this.AppliesToDependencies.Add(StandardNameEnum.AP);
							break;
						case "CP":
							this.AppliesToDependencies.Add(StandardNameEnum.CP);
							break;
						case "FO":
							this.AppliesToDependencies.Add(StandardNameEnum.FO);
							break;
						case "TA":
							this.AppliesToDependencies.Add(StandardNameEnum.TA);
							break;
						case "TC":
							this.AppliesToDependencies.Add(StandardNameEnum.TC);
							break;
					}
				}
			}

			if((childElement = node.Element(node.Name.Namespace + "DEPENDENCIES")) != null)
			{
				if(this.Dependencies.Value == null)
				{
					this.Dependencies.SetNew(false);
				}
				this.Dependencies.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.Dependencies.Value != null)
			{
				this.Dependencies.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "USE-CASE")) != null)
			{
				if(this.UseCase.Value == null)
				{
					this.UseCase.SetNew(false);
				}
				this.UseCase.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.UseCase.Value != null)
			{
				this.UseCase.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "CONFLICTS")) != null)
			{
				if(this.Conflicts.Value == null)
				{
					this.Conflicts.SetNew(false);
				}
				this.Conflicts.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.Conflicts.Value != null)
			{
				this.Conflicts.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "SUPPORTING-MATERIAL")) != null)
			{
				if(this.SupportingMaterial.Value == null)
				{
					this.SupportingMaterial.SetNew(false);
				}
				this.SupportingMaterial.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.SupportingMaterial.Value != null)
			{
				this.SupportingMaterial.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "REMARK")) != null)
			{
				if(this.Remark.Value == null)
				{
					this.Remark.SetNew(false);
				}
				this.Remark.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.Remark.Value != null)
			{
				this.Remark.Clear();
			}

			if(clearNonSplits)
			{
				this.TestedItemRefs.Clear();
			}

			if((childElement = node.Element(node.Name.Namespace + "TESTED-ITEM-REFS")) != null)
			{
				foreach(XElement listItemElement in childElement.Elements(childElement.Name.Namespace + "TESTED-ITEM-REF"))
				{
					string dest;
					string baseName;
					uint? index;
					string blueprintValue;
					this.TestedItemRefs.Add(listItemElement.ReadObjectReferenceContent(out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
				}
			}

			if((childElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if(this.VariationPoint.Value == null)
				{
					this.VariationPoint.SetNew(false);
				}
				this.VariationPoint.Value.ReadFromXml(childElement, ref atElement, protocol, true);
			}
			else if(clearNonSplits && this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}
		}
		#endregion

		#region WriteToXml override
		/// <summary>
		/// Writes the object in its full into the specified <c>XmlWriter</c>.
		/// </summary>
		/// <param name="writer">The XmlWriter the element is written with.</param>
		/// <param name="autosarProjectFile">The AUTOSARProjectFile element that will contain the object (determined by the serialization of the parents).</param>
		/// <param name="writeNonSplits">Defines whether non-splittables should be serialized.</param>
		/// <param name="splitKeyList">Specifies which properties are serialized depending on the <c>writeNonSplits</c> flag.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(
			XmlWriter writer,
			IAutosarProjectFile autosarProjectFile,
			bool writeNonSplits,
			HashSet<IBaseDescriptor> splitKeyList)
		{
			if(writeNonSplits)
			{
				this.WriteAttributesToXml(writer);
			}

			if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
			{
				if(!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
				{
					writer.WriteStartElement("SHORT-NAME");
					if(!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
					}
					if(!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
					}
					writer.WriteString(this.ShortName.Value);
					writer.WriteEndElement();
				}
				else if(!string.IsNullOrEmpty(this.ShortName.Value))
				{
					writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
				}
			}

			if ((this.ShortNameFragments.Count > 0) && writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach(var element in this.ShortNameFragments)
				{
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if(((this.LongName.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName))))
			{
                writer.WriteStartElement("LONG-NAME");
				this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.Desc.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc))))
			{
                writer.WriteStartElement("DESC");
				this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(!string.IsNullOrEmpty(this.Category.Value))
			{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
				{
					writer.WriteElementString("CATEGORY", this.Category.Value);
				}
			}

			if(((this.AdminData.Value != null) && (!this.IsSplitable || (autosarProjectFile == null) || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.AdminData))))
			{
                writer.WriteStartElement("ADMIN-DATA");
				this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.Introduction.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction))))
			{
                writer.WriteStartElement("INTRODUCTION");
				this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if((this.Annotations.Count > 0) && writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach(var element in this.Annotations)
				{
                    writer.WriteStartElement("ANNOTATION");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if(this.TraceRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TraceRefs))))
			{
                writer.WriteStartElement("TRACE-REFS");
                foreach (var autosarObjectReference in this.TraceRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(autosarObjectReference.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, autosarObjectReference, "TRACE-REF");
                    }
                }
				writer.WriteEndElement();
			}

			if(this.Date.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("DATE", this.Date.Value.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
			}

			if(!string.IsNullOrEmpty(this.IssuedBy.Value))
			{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.IssuedBy)))
				{
					writer.WriteElementString("ISSUED-BY", this.IssuedBy.Value);
				}
			}

			if(!string.IsNullOrEmpty(this.Type.Value))
			{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Type)))
				{
					writer.WriteElementString("TYPE", this.Type.Value);
				}
			}

			if(!string.IsNullOrEmpty(this.Importance.Value))
			{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Importance)))
				{
					writer.WriteElementString("IMPORTANCE", this.Importance.Value);
				}
			}

			if(((this.Description.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Description))))
			{
                writer.WriteStartElement("DESCRIPTION");
				this.Description.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.Rationale.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Rationale))))
			{
                writer.WriteStartElement("RATIONALE");
				this.Rationale.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if((this.AppliesToDependencies.Count > 0) && writeNonSplits)
			{
				writer.WriteStartElement("APPLIES-TO-DEPENDENCIES");
				foreach(var element in this.AppliesToDependencies)
				{
					switch(element)
					{
						case StandardNameEnum.AP:
							writer.WriteElementString("APPLIES-TO", "AP");
							break;
						case StandardNameEnum.CP:
							writer.WriteElementString("APPLIES-TO", "CP");
							break;
						case StandardNameEnum.FO:
							writer.WriteElementString("APPLIES-TO", "FO");
							break;
						case StandardNameEnum.TA:
							writer.WriteElementString("APPLIES-TO", "TA");
							break;
						case StandardNameEnum.TC:
							writer.WriteElementString("APPLIES-TO", "TC");
							break;
					}
				}
				writer.WriteEndElement();
			}

			if(((this.Dependencies.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Dependencies))))
			{
                writer.WriteStartElement("DEPENDENCIES");
				this.Dependencies.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.UseCase.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UseCase))))
			{
                writer.WriteStartElement("USE-CASE");
				this.UseCase.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.Conflicts.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Conflicts))))
			{
                writer.WriteStartElement("CONFLICTS");
				this.Conflicts.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.SupportingMaterial.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SupportingMaterial))))
			{
                writer.WriteStartElement("SUPPORTING-MATERIAL");
				this.SupportingMaterial.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(((this.Remark.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Remark))))
			{
                writer.WriteStartElement("REMARK");
				this.Remark.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}

			if(this.TestedItemRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TestedItemRefs))))
			{
                writer.WriteStartElement("TESTED-ITEM-REFS");
                foreach (var autosarObjectReference in this.TestedItemRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(autosarObjectReference.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, autosarObjectReference, "TESTED-ITEM-REF");
                    }
                }
				writer.WriteEndElement();
			}

			if(((this.VariationPoint.Value != null)) 
				&& (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint))))
			{
                writer.WriteStartElement("VARIATION-POINT");
				this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}
		#endregion

		#region WriteAttributesToXml override
		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(
			XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			if(!string.IsNullOrEmpty(this.Si.Value))
			{
				writer.WriteAttributeString("SI", this.Si.Value);
			}
			if(!string.IsNullOrEmpty(this.View.Value))
			{
				writer.WriteAttributeString("VIEW", this.View.Value);
			}
			switch(this.Break_.Value)
			{
				case ChapterEnumBreakEnum.Break:
					writer.WriteAttributeString("BREAK", "BREAK");
					break;
				case ChapterEnumBreakEnum.NoBreak:
					writer.WriteAttributeString("BREAK", "NO-BREAK");
					break;
			}
			switch(this.KeepWithPrevious.Value)
			{
				case KeepWithPreviousEnum.Keep:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
					break;
				case KeepWithPreviousEnum.NoKeep:
					writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
					break;
			}
		}
		#endregion


		#region DeleteNonSplitProperties override
		protected override void InternalDeleteNonSplitProperties(
			HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if(!splitKeyList.Contains(this.Si))
			{
				this.Si.Set(null);
			}
			if(!splitKeyList.Contains(this.View))
			{
				this.View.Set(null);
			}
			if(!splitKeyList.Contains(this.Break_))
			{
				this.Break_.Set(ChapterEnumBreakEnum.Undefined);
			}
			if(!splitKeyList.Contains(this.KeepWithPrevious))
			{
				this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			}

			if(!splitKeyList.Contains(this.Date))
			{
				this.Date.Set(default(DateTime?));
			}

			if(!splitKeyList.Contains(this.IssuedBy))
			{
				this.IssuedBy.Set(null);
			}

			if(!splitKeyList.Contains(this.Type))
			{
				this.Type.Set(null);
			}

			if(!splitKeyList.Contains(this.Importance))
			{
				this.Importance.Set(null);
			}

			if(!splitKeyList.Contains(this.Description))
			{
				this.Description.Clear();
			}

			if(!splitKeyList.Contains(this.Rationale))
			{
				this.Rationale.Clear();
			}

			if(!splitKeyList.Contains(this.AppliesToDependencies))
			{
				this.AppliesToDependencies.Clear();
			}

			if(!splitKeyList.Contains(this.Dependencies))
			{
				this.Dependencies.Clear();
			}

			if(!splitKeyList.Contains(this.UseCase))
			{
				this.UseCase.Clear();
			}

			if(!splitKeyList.Contains(this.Conflicts))
			{
				this.Conflicts.Clear();
			}

			if(!splitKeyList.Contains(this.SupportingMaterial))
			{
				this.SupportingMaterial.Clear();
			}

			if(!splitKeyList.Contains(this.Remark))
			{
				this.Remark.Clear();
			}

			if(!splitKeyList.Contains(this.TestedItemRefs))
			{
				this.TestedItemRefs.Clear();
			}

			if(!splitKeyList.Contains(this.VariationPoint))
			{
				this.VariationPoint.Clear();
			}
		}
		#endregion

		#region HasNonSplits override
		protected override bool HasNonSplits(
			XElement node,
			HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if(splitKeyList.Contains("SI") || node.Attribute("SI") == null)
			{
				if(splitKeyList.Contains("VIEW") || node.Attribute("VIEW") == null)
				{
					if(splitKeyList.Contains("BREAK") || node.Attribute("BREAK") == null)
					{
						if(splitKeyList.Contains("KEEP-WITH-PREVIOUS") || node.Attribute("KEEP-WITH-PREVIOUS") == null)
						{
							if(splitKeyList.Contains("DATE") || node.Element(node.Name.Namespace + "DATE") == null)
							{
								if(splitKeyList.Contains("ISSUED-BY") || node.Element(node.Name.Namespace + "ISSUED-BY") == null)
								{
									if(splitKeyList.Contains("TYPE") || node.Element(node.Name.Namespace + "TYPE") == null)
									{
										if(splitKeyList.Contains("IMPORTANCE") || node.Element(node.Name.Namespace + "IMPORTANCE") == null)
										{
											if(splitKeyList.Contains("DESCRIPTION") || node.Element(node.Name.Namespace + "DESCRIPTION") == null)
											{
												if(splitKeyList.Contains("RATIONALE") || node.Element(node.Name.Namespace + "RATIONALE") == null)
												{
													if(splitKeyList.Contains("APPLIES-TO-DEPENDENCIES") || (node.Element(node.Name.Namespace + "APPLIES-TO-DEPENDENCIES") == null || node.Element(node.Name.Namespace + "APPLIES-TO-DEPENDENCIES").IsEmpty))
													{
														if(splitKeyList.Contains("DEPENDENCIES") || node.Element(node.Name.Namespace + "DEPENDENCIES") == null)
														{
															if(splitKeyList.Contains("USE-CASE") || node.Element(node.Name.Namespace + "USE-CASE") == null)
															{
																if(splitKeyList.Contains("CONFLICTS") || node.Element(node.Name.Namespace + "CONFLICTS") == null)
																{
																	if(splitKeyList.Contains("SUPPORTING-MATERIAL") || node.Element(node.Name.Namespace + "SUPPORTING-MATERIAL") == null)
																	{
																		if(splitKeyList.Contains("REMARK") || node.Element(node.Name.Namespace + "REMARK") == null)
																		{
																			if(splitKeyList.Contains("TESTED-ITEM-REFS") || (node.Element(node.Name.Namespace + "TESTED-ITEM-REFS") == null || node.Element(node.Name.Namespace + "TESTED-ITEM-REFS").IsEmpty))
																			{
																				if(splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null)
																				{
																					return false;
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return true;
		}
		#endregion

		#region HasNonSplits override
		protected override bool HasNonSplits(
			HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if(splitKeyList.Contains(this.Si) || this.Si.Value == null)
			{
				if(splitKeyList.Contains(this.View) || this.View.Value == null)
				{
					if(splitKeyList.Contains(this.Break_) || this.Break_.Value == ChapterEnumBreakEnum.Undefined)
					{
						if(splitKeyList.Contains(this.KeepWithPrevious) || this.KeepWithPrevious.Value == KeepWithPreviousEnum.Undefined)
						{
							if(splitKeyList.Contains(this.Date) || !this.Date.Value.HasValue)
							{
								if(splitKeyList.Contains(this.IssuedBy) || this.IssuedBy.Value == null)
								{
									if(splitKeyList.Contains(this.Type) || this.Type.Value == null)
									{
										if(splitKeyList.Contains(this.Importance) || this.Importance.Value == null)
										{
											if(splitKeyList.Contains(this.Description) || this.Description.Value == null)
											{
												if(splitKeyList.Contains(this.Rationale) || this.Rationale.Value == null)
												{
													if(splitKeyList.Contains(this.AppliesToDependencies) || this.AppliesToDependencies.Count == 0)
													{
														if(splitKeyList.Contains(this.Dependencies) || this.Dependencies.Value == null)
														{
															if(splitKeyList.Contains(this.UseCase) || this.UseCase.Value == null)
															{
																if(splitKeyList.Contains(this.Conflicts) || this.Conflicts.Value == null)
																{
																	if(splitKeyList.Contains(this.SupportingMaterial) || this.SupportingMaterial.Value == null)
																	{
																		if(splitKeyList.Contains(this.Remark) || this.Remark.Value == null)
																		{
																			if(splitKeyList.Contains(this.TestedItemRefs) || this.TestedItemRefs.Count == 0)
																			{
																				if(splitKeyList.Contains(this.VariationPoint) || this.VariationPoint.Value == null)
																				{
																					return false;
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return true;
		}
		#endregion
	}
}
