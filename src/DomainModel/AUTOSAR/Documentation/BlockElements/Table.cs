namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;

	[ContextID(101, 100, 192)]
	[DataContract(IsReference=true)]
	public class Table : ARObject, ITable
	{
		#region Property backup fields

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> colsepDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<FloatEnum> float_Descriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<FrameEnum> frameDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> helpEntryDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<OrientEnum> orientDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> pgwideDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> rowsepDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> tabstyleDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private CreateablePropertyDescriptor<ICaption,Caption> tableCaptionDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private CreateableListDescriptor<ITgroup,Tgroup> tgroupDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private CreateablePropertyDescriptor<IVariationPoint,VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> siDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<string> viewDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
		#endregion Property backup fields


		#region Constructors

		[GeneratedCode("AR", "")]
		public Table(BaseElement owner) : base(owner)
		{
		}


		[GeneratedCode("AR", "")]
		protected Table(Table source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors
		#region Public Descriptors

		/// <summary>
		/// Descriptor of the Colsep property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Colsep
		{
			get
			{
				colsepDescriptor = colsepDescriptor ?? new PrimitiveDescriptor<string>();
				if (!colsepDescriptor.IsInitialized)
				{
					colsepDescriptor.Initialize(this, ColsepStatic, true, false, (value) => {return value.StringConfirmsPattern("([0-1])?");});
				}
				return colsepDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Colsep property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ColsepStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Colsep;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Colsep");
					TableStatic.Colsep = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Float_ property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<FloatEnum> Float_
		{
			get
			{
				float_Descriptor = float_Descriptor ?? new PrimitiveDescriptor<FloatEnum>();
				if (!float_Descriptor.IsInitialized)
				{
					float_Descriptor.Initialize(this, Float_Static, true, false);
				}
				return float_Descriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Float_ property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Float_Static
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Float_;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Float_");
					TableStatic.Float_ = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Frame property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<FrameEnum> Frame
		{
			get
			{
				frameDescriptor = frameDescriptor ?? new PrimitiveDescriptor<FrameEnum>();
				if (!frameDescriptor.IsInitialized)
				{
					frameDescriptor.Initialize(this, FrameStatic, true, false);
				}
				return frameDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Frame property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic FrameStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Frame;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Frame");
					TableStatic.Frame = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the HelpEntry property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> HelpEntry
		{
			get
			{
				helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
				if (!helpEntryDescriptor.IsInitialized)
				{
					helpEntryDescriptor.Initialize(this, HelpEntryStatic, true, false);
				}
				return helpEntryDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the HelpEntry property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HelpEntryStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.HelpEntry;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("HelpEntry");
					TableStatic.HelpEntry = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Orient property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<OrientEnum> Orient
		{
			get
			{
				orientDescriptor = orientDescriptor ?? new PrimitiveDescriptor<OrientEnum>();
				if (!orientDescriptor.IsInitialized)
				{
					orientDescriptor.Initialize(this, OrientStatic, true, false);
				}
				return orientDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Orient property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic OrientStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Orient;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Orient");
					TableStatic.Orient = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Pgwide property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Pgwide
		{
			get
			{
				pgwideDescriptor = pgwideDescriptor ?? new PrimitiveDescriptor<string>();
				if (!pgwideDescriptor.IsInitialized)
				{
					pgwideDescriptor.Initialize(this, PgwideStatic, true, false, (value) => {return value.StringConfirmsPattern("(for NMTOKEN)?");});
				}
				return pgwideDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Pgwide property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic PgwideStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Pgwide;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Pgwide");
					TableStatic.Pgwide = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Rowsep property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Rowsep
		{
			get
			{
				rowsepDescriptor = rowsepDescriptor ?? new PrimitiveDescriptor<string>();
				if (!rowsepDescriptor.IsInitialized)
				{
					rowsepDescriptor.Initialize(this, RowsepStatic, true, false, (value) => {return value.StringConfirmsPattern("([0-1])?");});
				}
				return rowsepDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Rowsep property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic RowsepStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Rowsep;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Rowsep");
					TableStatic.Rowsep = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Tabstyle property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Tabstyle
		{
			get
			{
				tabstyleDescriptor = tabstyleDescriptor ?? new PrimitiveDescriptor<string>();
				if (!tabstyleDescriptor.IsInitialized)
				{
					tabstyleDescriptor.Initialize(this, TabstyleStatic, true, false, (value) => {return value.StringConfirmsPattern("(for NMTOKEN)?");});
				}
				return tabstyleDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Tabstyle property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TabstyleStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Tabstyle;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Tabstyle");
					TableStatic.Tabstyle = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the TableCaption property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<ICaption> TableCaption
		{
			get
			{
				tableCaptionDescriptor = tableCaptionDescriptor ?? new CreateablePropertyDescriptor<ICaption,Caption>();
				if (!tableCaptionDescriptor.IsInitialized)
				{
					tableCaptionDescriptor.Initialize(this, TableCaptionStatic, ()=> new Caption(ElementNameHelper.CreateNewDefaultName(this, "TableCaption"), this));
				}
				return tableCaptionDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the TableCaption property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TableCaptionStatic
		{
			get
			{
				IPropertyDescriptorStatic result = TableStatic.TableCaption;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("TableCaption");
					TableStatic.TableCaption = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Tgroup property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITgroup> Tgroup
		{
			get
			{
				tgroupDescriptor = tgroupDescriptor ?? new CreateableListDescriptor<ITgroup,Tgroup>();
				if (!tgroupDescriptor.IsInitialized)
				{
					tgroupDescriptor.Initialize(this, TgroupStatic,()=> new Tgroup(this), true, 1, 255, true);
				}
				return tgroupDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Tgroup property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TgroupStatic
		{
			get
			{
				IListDescriptorStatic result = TableStatic.Tgroup;
				if (result == null)
				{
					result = new ListDescriptorStatic("Tgroup");
					TableStatic.Tgroup = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the VariationPoint property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic,()=> new VariationPoint(this));
				}
				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the VariationPoint property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic result = TableStatic.VariationPoint;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("VariationPoint");
					TableStatic.VariationPoint = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Si property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Si
		{
			get
			{
				siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
				if (!siDescriptor.IsInitialized)
				{
					siDescriptor.Initialize(this, SiStatic, true, false, (value) => {return value.StringConfirmsPattern("(for NMTOKENS)?");});
				}
				return siDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Si property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SiStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Si;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Si");
					TableStatic.Si = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the View property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> View
		{
			get
			{
				viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
				if (!viewDescriptor.IsInitialized)
				{
					viewDescriptor.Initialize(this, ViewStatic, true, false, (value) => {return value.StringConfirmsPattern("((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");});
				}
				return viewDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the View property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ViewStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.View;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("View");
					TableStatic.View = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the Break_ property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
		{
			get
			{
				break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
				if (!break_Descriptor.IsInitialized)
				{
					break_Descriptor.Initialize(this, Break_Static, true, false);
				}
				return break_Descriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the Break_ property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Break_Static
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.Break_;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Break_");
					TableStatic.Break_ = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Descriptor of the KeepWithPrevious property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
		{
			get
			{
				keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
				if (!keepWithPreviousDescriptor.IsInitialized)
				{
					keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false);
				}
				return keepWithPreviousDescriptor;
			}
		}

		/// <summary>
		/// Static descriptor of the KeepWithPrevious property
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = TableStatic.KeepWithPrevious;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("KeepWithPrevious");
					TableStatic.KeepWithPrevious = result;
				}
				return result;
			}
		}

		#endregion Public Descriptors


		#region Public Methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Table( this, newOwner, copyProtocol );
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			XAttribute attribute;

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			int tgroupCount = 0;

			#region SI
			// attribute "SI"
			if ((attribute = node.Attribute("SI")) != null)
			{
				Si.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Si.Set(null);
			}
			#endregion SI

			#region VIEW
			// attribute "VIEW"
			if ((attribute = node.Attribute("VIEW")) != null)
			{
				View.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				View.Set(null);
			}
			#endregion VIEW

			#region CHAPTER_ENUM_BREAK
			// attribute "BREAK"
			if ((attribute = node.Attribute("BREAK")) != null)
			{
				switch (attribute.Value)
				{
					case "BREAK" : Break_.Set(ChapterEnumBreakEnum.Break); break;
					case "NO-BREAK" : Break_.Set(ChapterEnumBreakEnum.NoBreak); break;
				}
			}
			else if (clearNonSplits)
			{
				Break_.Set(ChapterEnumBreakEnum.Undefined);
			}
			#endregion CHAPTER_ENUM_BREAK

			#region KEEP_WITH_PREVIOUS_ENUM_
			// attribute "KEEP-WITH-PREVIOUS"
			if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
			{
				switch (attribute.Value)
				{
					case "KEEP" : KeepWithPrevious.Set(KeepWithPreviousEnum.Keep); break;
					case "NO-KEEP" : KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep); break;
				}
			}
			else if (clearNonSplits)
			{
				KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			}
			#endregion KEEP_WITH_PREVIOUS_ENUM_

			#region ColSep
			// attribute "COLSEP"
			if ((attribute = node.Attribute("COLSEP")) != null)
			{
				Colsep.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Colsep.Set(null);
			}
			#endregion ColSep

			#region FloatEnum
			// attribute "FLOAT"
			if ((attribute = node.Attribute("FLOAT")) != null)
			{
				switch (attribute.Value)
				{
					case "FLOAT" : Float_.Set(FloatEnum.FLOAT); break;
					case "NO-FLOAT" : Float_.Set(FloatEnum.NO_FLOAT); break;
				}
			}
			else if (clearNonSplits)
			{
				Float_.Set(FloatEnum.Undefined);
			}
			#endregion FloatEnum

			#region FrameEnum
			// attribute "FRAME"
			if ((attribute = node.Attribute("FRAME")) != null)
			{
				switch (attribute.Value)
				{
					case "ALL" : Frame.Set(FrameEnum.All); break;
					case "BOTTOM" : Frame.Set(FrameEnum.Bottom); break;
					case "NONE" : Frame.Set(FrameEnum.None); break;
					case "SIDES" : Frame.Set(FrameEnum.Sides); break;
					case "TOP" : Frame.Set(FrameEnum.Top); break;
					case "TOPBOT" : Frame.Set(FrameEnum.Topbot); break;
				}
			}
			else if (clearNonSplits)
			{
				Frame.Set(FrameEnum.Undefined);
			}
			#endregion FrameEnum

			#region HelpEntry
			// attribute "HELP-ENTRY"
			if ((attribute = node.Attribute("HELP-ENTRY")) != null)
			{
				HelpEntry.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				HelpEntry.Set(null);
			}
			#endregion HelpEntry

			#region OrientEnum
			// attribute "ORIENT"
			if ((attribute = node.Attribute("ORIENT")) != null)
			{
				switch (attribute.Value)
				{
					case "LAND" : Orient.Set(OrientEnum.LAND); break;
					case "PORT" : Orient.Set(OrientEnum.PORT); break;
				}
			}
			else if (clearNonSplits)
			{
				Orient.Set(OrientEnum.__undef__);
			}
			#endregion OrientEnum

			#region Pgwide
			// attribute "PGWIDE"
			if ((attribute = node.Attribute("PGWIDE")) != null)
			{
				Pgwide.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Pgwide.Set(null);
			}
			#endregion Pgwide

			#region RowSep
			// attribute "ROWSEP"
			if ((attribute = node.Attribute("ROWSEP")) != null)
			{
				Rowsep.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Rowsep.Set(null);
			}
			#endregion RowSep

			#region Tabstyle
			// attribute "TABSTYLE"
			if ((attribute = node.Attribute("TABSTYLE")) != null)
			{
				Tabstyle.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Tabstyle.Set(null);
			}
			#endregion Tabstyle

			#region Caption
			XElement aggregatedElement;
			// ForcedAggregation: Caption
			if ((aggregatedElement = node.Element(node.Name.Namespace + "TABLE-CAPTION")) != null)
			{
				if (TableCaption.Value == null)
				{
					TableCaption.SetNew(false);
				}
				TableCaption.Value.ReadFromXml(aggregatedElement, ref atElement, protocol);
			}
			else if (clearNonSplits && TableCaption.Value != null)
			{
				TableCaption.Clear();
			}
			#endregion Caption

			#region Tgroup
			tgroupCount = (clearNonSplits ? 0 : this.Tgroup.Count);
			foreach (XElement subElement2 in node.Elements(node.Name.Namespace + "TGROUP"))
			{
				if (this.Tgroup.Count == tgroupCount)
				{
					this.Tgroup.AddNew(false).ReadFromXml(subElement2, ref atElement, protocol);
				}
				else
				{
					this.Tgroup.ElementAt<ITgroup>(tgroupCount).ReadFromXml(subElement2, ref atElement, protocol);
				}
				tgroupCount++;
			}
			while (clearNonSplits && this.Tgroup.Count > tgroupCount)
			{
				this.Tgroup.Last().Delete();
			}
			#endregion Tgroup

			#region VariationPoint
			// ForcedAggregation: VariationPoint
			if ((aggregatedElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				VariationPoint.Value.ReadFromXml(aggregatedElement, ref atElement, protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
			#endregion VariationPoint
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			#region Caption
			// ForcedAggregation: Caption
			if (TableCaption.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TableCaption)))
				{
					writer.WriteStartElement ("TABLE-CAPTION");
					this.TableCaption.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}
			#endregion Caption

			#region Tgroup
			if (this.Tgroup.Count > 0 & writeNonSplits)
			{
				foreach (ITgroup element in this.Tgroup)
				{
					writer.WriteStartElement ("TGROUP");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}
			#endregion Tgroup

			#region VariationPoint
			// ForcedAggregation: VariationPoint
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
				{
					writer.WriteStartElement ("VARIATION-POINT");
					this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement ();
				}
			}
			#endregion VariationPoint
		}

		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);

			#region Si
			if (!string.IsNullOrEmpty(Si.Value))
			{
				writer.WriteAttributeString("SI", Si.Value);
			}
			#endregion Si

			#region View
			if (!string.IsNullOrEmpty(View.Value))
			{
				writer.WriteAttributeString("VIEW", View.Value);
			}
			#endregion View

			#region Break_
			switch (Break_.Value)
			{
				case ChapterEnumBreakEnum.Break : writer.WriteAttributeString("BREAK", "BREAK"); break;
				case ChapterEnumBreakEnum.NoBreak : writer.WriteAttributeString("BREAK", "NO-BREAK"); break;
			}
			#endregion Break_

			#region KeepWithPrevious
			switch (KeepWithPrevious.Value)
			{
				case KeepWithPreviousEnum.Keep : writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP"); break;
				case KeepWithPreviousEnum.NoKeep : writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP"); break;
			}
			#endregion KeepWithPrevious

			#region Colsep
			if (!string.IsNullOrEmpty(Colsep.Value))
			{
				writer.WriteAttributeString("COLSEP", Colsep.Value);
			}
			#endregion Colsep

			#region Float_
			switch (Float_.Value)
			{
				case FloatEnum.FLOAT : writer.WriteAttributeString("FLOAT", "FLOAT"); break;
				case FloatEnum.NO_FLOAT : writer.WriteAttributeString("FLOAT", "NO-FLOAT"); break;
			}
			#endregion Float_

			#region Frame
			switch (Frame.Value)
			{
				case FrameEnum.All : writer.WriteAttributeString("FRAME", "ALL"); break;
				case FrameEnum.Bottom : writer.WriteAttributeString("FRAME", "BOTTOM"); break;
				case FrameEnum.None : writer.WriteAttributeString("FRAME", "NONE"); break;
				case FrameEnum.Sides : writer.WriteAttributeString("FRAME", "SIDES"); break;
				case FrameEnum.Top : writer.WriteAttributeString("FRAME", "TOP"); break;
				case FrameEnum.Topbot : writer.WriteAttributeString("FRAME", "TOPBOT"); break;
			}
			#endregion Frame

			#region HelpEntry
			if (!string.IsNullOrEmpty(HelpEntry.Value))
			{
				writer.WriteAttributeString("HELP-ENTRY", HelpEntry.Value);
			}
			#endregion HelpEntry

			#region Orient
			switch (Orient.Value)
			{
				case OrientEnum.LAND : writer.WriteAttributeString("ORIENT", "LAND"); break;
				case OrientEnum.PORT : writer.WriteAttributeString("ORIENT", "PORT"); break;
			}
			#endregion Orient

			#region Pgwide
			if (!string.IsNullOrEmpty(Pgwide.Value))
			{
				writer.WriteAttributeString("PGWIDE", Pgwide.Value);
			}
			#endregion Pgwide

			#region Rowsep
			if (!string.IsNullOrEmpty(Rowsep.Value))
			{
				writer.WriteAttributeString("ROWSEP", Rowsep.Value);
			}
			#endregion Rowsep

			#region Tabstyle
			if (!string.IsNullOrEmpty(Tabstyle.Value))
			{
				writer.WriteAttributeString("TABSTYLE", Tabstyle.Value);
			}
			#endregion Tabstyle
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			#region SI
			if (!splitKeyList.Contains(this.Si))
			{
				Si.Set(null);
			}
			#endregion SI

			#region VIEW
			if (!splitKeyList.Contains(this.View))
			{
				View.Set(null);
			}
			#endregion VIEW

			#region Break_
			if (!splitKeyList.Contains(this.Break_))
			{
				Break_.Set(ChapterEnumBreakEnum.Undefined);
			}
			#endregion Break_

			#region KeepWithPrevious
			if (!splitKeyList.Contains(this.KeepWithPrevious))
			{
				KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
			}
			#endregion KeepWithPrevious

			#region Colsep
			if (!splitKeyList.Contains(this.Colsep))
			{
				Colsep.Set(null);
			}
			#endregion Colsep

			#region Float_
			if (!splitKeyList.Contains(this.Float_))
			{
				Float_.Set(FloatEnum.Undefined);
			}
			#endregion Float_

			#region Frame
			if (!splitKeyList.Contains(this.Frame))
			{
				Frame.Set(FrameEnum.Undefined);
			}
			#endregion Frame

			#region HelpEntry
			if (!splitKeyList.Contains(this.HelpEntry))
			{
				HelpEntry.Set(null);
			}
			#endregion HelpEntry

			#region Orient
			if (!splitKeyList.Contains(this.Orient))
			{
				Orient.Set(OrientEnum.__undef__);
			}
			#endregion Orient

			#region Pgwide
			if (!splitKeyList.Contains(this.Pgwide))
			{
				Pgwide.Set(null);
			}
			#endregion Pgwide

			#region Rowsep
			if (!splitKeyList.Contains(this.Rowsep))
			{
				Rowsep.Set(null);
			}
			#endregion Rowsep

			#region Tabstyle
			if (!splitKeyList.Contains(this.Tabstyle))
			{
				Tabstyle.Set(null);
			}
			#endregion Tabstyle

			#region Caption
			if (!splitKeyList.Contains(this.TableCaption))
			{
				TableCaption.Clear();
			}
			#endregion Caption

			#region Tgroup
			if (!splitKeyList.Contains(this.Tgroup))
			{
				this.Tgroup.Clear();
			}
			#endregion Tgroup

			#region VariationPoint
			if (!splitKeyList.Contains(this.VariationPoint))
			{
				VariationPoint.Clear();
			}
			#endregion VariationPoint
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			#region SI
			if (!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
			{
				return true;
			}
			#endregion SI

			#region VIEW
			if (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
			{
				return true;
			}
			#endregion VIEW

			#region CHAPTER_ENUM_BREAK
			if (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
			{
				return true;
			}
			#endregion CHAPTER_ENUM_BREAK

			#region KEEP_WITH_PREVIOUS_ENUM_
			if (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
			{
				return true;
			}
			#endregion KEEP_WITH_PREVIOUS_ENUM_

			#region ColSep
			if (!splitKeyList.Contains("COLSEP") && node.Attribute("COLSEP") != null)
			{
				return true;
			}
			#endregion ColSep

			#region FloatEnum
			if (!splitKeyList.Contains("FLOAT") && node.Attribute("FLOAT") != null)
			{
				return true;
			}
			#endregion FloatEnum

			#region FrameEnum
			if (!splitKeyList.Contains("FRAME") && node.Attribute("FRAME") != null)
			{
				return true;
			}
			#endregion FrameEnum

			#region HelpEntry
			if (!splitKeyList.Contains("HELP-ENTRY") && node.Attribute("HELP-ENTRY") != null)
			{
				return true;
			}
			#endregion HelpEntry

			#region OrientEnum
			if (!splitKeyList.Contains("ORIENT") && node.Attribute("ORIENT") != null)
			{
				return true;
			}
			#endregion OrientEnum

			#region Pgwide
			if (!splitKeyList.Contains("PGWIDE") && node.Attribute("PGWIDE") != null)
			{
				return true;
			}
			#endregion Pgwide

			#region RowSep
			if (!splitKeyList.Contains("ROWSEP") && node.Attribute("ROWSEP") != null)
			{
				return true;
			}
			#endregion RowSep

			#region Tabstyle
			if (!splitKeyList.Contains("TABSTYLE") && node.Attribute("TABSTYLE") != null)
			{
				return true;
			}
			#endregion Tabstyle

			#region Caption
			if (!splitKeyList.Contains("TABLE-CAPTION") && node.Element(node.Name.Namespace + "TABLE-CAPTION") != null)
			{
				return true;
			}
			#endregion Caption

			#region Tgroup
			if (!splitKeyList.Contains("TGROUP") && node.Element(node.Name.Namespace + "TGROUP") != null)
			{
				return true;
			}
			#endregion Tgroup

			#region VariationPoint
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}
			#endregion VariationPoint
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			#region SI
			if (!splitKeyList.Contains(this.Si) && Si.Value != null)
			{
				return true;
			}
			#endregion SI

			#region VIEW
			if (!splitKeyList.Contains(this.View) && View.Value != null)
			{
				return true;
			}
			#endregion VIEW

			#region Break_
			if (!splitKeyList.Contains(this.Break_) && Break_.Value != ChapterEnumBreakEnum.Undefined)
			{
				return true;
			}
			#endregion Break_

			#region KeepWithPrevious
			if (!splitKeyList.Contains(this.KeepWithPrevious) && KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
			{
				return true;
			}
			#endregion KeepWithPrevious

			#region Colsep
			if (!splitKeyList.Contains(this.Colsep) && Colsep.Value != null)
			{
				return true;
			}
			#endregion Colsep

			#region Float_
			if (!splitKeyList.Contains(this.Float_) && Float_.Value != FloatEnum.Undefined)
			{
				return true;
			}
			#endregion Float_

			#region Frame
			if (!splitKeyList.Contains(this.Frame) && Frame.Value != FrameEnum.Undefined)
			{
				return true;
			}
			#endregion Frame

			#region HelpEntry
			if (!splitKeyList.Contains(this.HelpEntry) && HelpEntry.Value != null)
			{
				return true;
			}
			#endregion HelpEntry

			#region Orient
			if (!splitKeyList.Contains(this.Orient) && Orient.Value != OrientEnum.__undef__)
			{
				return true;
			}
			#endregion Orient

			#region Pgwide
			if (!splitKeyList.Contains(this.Pgwide) && Pgwide.Value != null)
			{
				return true;
			}
			#endregion Pgwide

			#region Rowsep
			if (!splitKeyList.Contains(this.Rowsep) && Rowsep.Value != null)
			{
				return true;
			}
			#endregion Rowsep

			#region Tabstyle
			if (!splitKeyList.Contains(this.Tabstyle) && Tabstyle.Value != null)
			{
				return true;
			}
			#endregion Tabstyle

			#region Caption
			if (!splitKeyList.Contains(this.TableCaption) && TableCaption.Value != null)
			{
				return true;
			}
			#endregion Caption

			#region Tgroup
			if (!splitKeyList.Contains(this.Tgroup) && this.Tgroup.Any())
			{
				return true;
			}
			#endregion Tgroup

			#region VariationPoint
			if (!splitKeyList.Contains(this.VariationPoint) && VariationPoint.Value != null)
			{
				return true;
			}
			#endregion VariationPoint
			return false;
		}

		#endregion Public Methods
	}
}
