namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

	using AR = torneTec.ZalmeRa.DomainModel.AUTOSAR;

	using ARDatatype = torneTec.ZalmeRa.DomainModel.AUTOSAR;

	/// <summary>
	/// Specification of how a Documentation block graphic file is to be integrated into the HTML module description file.
	/// </summary>
	[ContextID(101, 100, 181)]
	[DataContract(IsReference=true)]
	public class Graphic : EngineeringObject, IGraphic
	{
		#region implements torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IGraphic
		/// <summary>
		/// Specifies how to fit the edit.graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{Data.DomainModel.AUTOSAR.GraphicFitEnum}"/> that represents the value of the EDITFIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<GraphicFitEnum> Editfit
		{
			get
			{
				this.editfitDescriptor = this.editfitDescriptor ?? new PrimitiveDescriptor<GraphicFitEnum>();
				if (!this.editfitDescriptor.IsInitialized)
				{
					this.editfitDescriptor.Initialize(this, Graphic.EditfitStatic, true, false, null);
				}

				return this.editfitDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the EDITFIT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the EDITFIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic EditfitStatic
		{
			get { return GraphicStatic.Editfit ?? (GraphicStatic.Editfit = new PrimitiveDescriptorStatic("Editfit")); }
		}

		/// <summary>
		/// Specifies how the graphic is scaled by the HTML editor.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the EDITSCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Editscale
		{
			get
			{
				this.editscaleDescriptor = this.editscaleDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.editscaleDescriptor.IsInitialized)
				{
					this.editscaleDescriptor.Initialize(this, Graphic.EditscaleStatic, true, false, null);
				}

				return this.editscaleDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the EDITSCALE attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the EDITSCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic EditscaleStatic
		{
			get { return GraphicStatic.Editscale ?? (GraphicStatic.Editscale = new PrimitiveDescriptorStatic("Editscale")); }
		}

		/// <summary>
		/// Specifies the height of the edit.graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the EDIT-HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> EditHeight
		{
			get
			{
				this.editHeightDescriptor = this.editHeightDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.editHeightDescriptor.IsInitialized)
				{
					this.editHeightDescriptor.Initialize(this, Graphic.EditHeightStatic, true, false, null);
				}

				return this.editHeightDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the EDIT-HEIGHT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the EDIT-HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic EditHeightStatic
		{
			get { return GraphicStatic.EditHeight ?? (GraphicStatic.EditHeight = new PrimitiveDescriptorStatic("EditHeight")); }
		}

		/// <summary>
		/// Specifies the width of the edit.graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the EDIT-WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> EditWidth
		{
			get
			{
				this.editWidthDescriptor = this.editWidthDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.editWidthDescriptor.IsInitialized)
				{
					this.editWidthDescriptor.Initialize(this, Graphic.EditWidthStatic, true, false, null);
				}

				return this.editWidthDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the EDIT-WIDTH attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the EDIT-WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic EditWidthStatic
		{
			get { return GraphicStatic.EditWidth ?? (GraphicStatic.EditWidth = new PrimitiveDescriptorStatic("EditWidth")); }
		}

		/// <summary>
		/// Points to the graphics file (without file path).
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the FILENAME attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Filename
		{
			get
			{
				this.filenameDescriptor = this.filenameDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.filenameDescriptor.IsInitialized)
				{
					this.filenameDescriptor.Initialize(this, Graphic.FilenameStatic, true, false, null);
				}

				return this.filenameDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the FILENAME attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the FILENAME attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic FilenameStatic
		{
			get { return GraphicStatic.Filename ?? (GraphicStatic.Filename = new PrimitiveDescriptorStatic("Filename")); }
		}

		/// <summary>
		/// Specifies the fit of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{Data.DomainModel.AUTOSAR.GraphicFitEnum}"/> that represents the value of the FIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<GraphicFitEnum> Fit
		{
			get
			{
				this.fitDescriptor = this.fitDescriptor ?? new PrimitiveDescriptor<GraphicFitEnum>();
				if (!this.fitDescriptor.IsInitialized)
				{
					this.fitDescriptor.Initialize(this, Graphic.FitStatic, true, false, null);
				}

				return this.fitDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the FIT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the FIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic FitStatic
		{
			get { return GraphicStatic.Fit ?? (GraphicStatic.Fit = new PrimitiveDescriptorStatic("Fit")); }
		}

		/// <summary>
		/// Specifies the application responsible for generating the graphics file.The attribute is intended to be used for round-trips between the Description Generator and other tools e.g baseline management tool.This capability is not part of AUTOSAR Methodology.NMTOKEN for the application may be contained in square brackets and curly brackets ([]{}).
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the GENERATOR attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Generator
		{
			get
			{
				this.generatorDescriptor = this.generatorDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.generatorDescriptor.IsInitialized)
				{
					this.generatorDescriptor.Initialize(this, Graphic.GeneratorStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
				}

				return this.generatorDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the GENERATOR attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the GENERATOR attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic GeneratorStatic
		{
			get { return GraphicStatic.Generator ?? (GraphicStatic.Generator = new PrimitiveDescriptorStatic("Generator")); }
		}

		/// <summary>
		/// Specifies the height of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Height
		{
			get
			{
				this.heightDescriptor = this.heightDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.heightDescriptor.IsInitialized)
				{
					this.heightDescriptor.Initialize(this, Graphic.HeightStatic, true, false, null);
				}

				return this.heightDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the HEIGHT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HeightStatic
		{
			get { return GraphicStatic.Height ?? (GraphicStatic.Height = new PrimitiveDescriptorStatic("Height")); }
		}

		/// <summary>
		/// Specifies the HTML fit of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{Data.DomainModel.AUTOSAR.GraphicFitEnum}"/> that represents the value of the HTML-FIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<GraphicFitEnum> HtmlFit
		{
			get
			{
				this.htmlFitDescriptor = this.htmlFitDescriptor ?? new PrimitiveDescriptor<GraphicFitEnum>();
				if (!this.htmlFitDescriptor.IsInitialized)
				{
					this.htmlFitDescriptor.Initialize(this, Graphic.HtmlFitStatic, true, false, null);
				}

				return this.htmlFitDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the HTML-FIT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the HTML-FIT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HtmlFitStatic
		{
			get { return GraphicStatic.HtmlFit ?? (GraphicStatic.HtmlFit = new PrimitiveDescriptorStatic("HtmlFit")); }
		}

		/// <summary>
		/// Specifies the HTML height of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the HTML-HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> HtmlHeight
		{
			get
			{
				this.htmlHeightDescriptor = this.htmlHeightDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.htmlHeightDescriptor.IsInitialized)
				{
					this.htmlHeightDescriptor.Initialize(this, Graphic.HtmlHeightStatic, true, false, null);
				}

				return this.htmlHeightDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the HTML-HEIGHT attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the HTML-HEIGHT attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HtmlHeightStatic
		{
			get { return GraphicStatic.HtmlHeight ?? (GraphicStatic.HtmlHeight = new PrimitiveDescriptorStatic("HtmlHeight")); }
		}

		/// <summary>
		/// Specifies the HTML scale of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the HTML-SCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> HtmlScale
		{
			get
			{
				this.htmlScaleDescriptor = this.htmlScaleDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.htmlScaleDescriptor.IsInitialized)
				{
					this.htmlScaleDescriptor.Initialize(this, Graphic.HtmlScaleStatic, true, false, null);
				}

				return this.htmlScaleDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the HTML-SCALE attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the HTML-SCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HtmlScaleStatic
		{
			get { return GraphicStatic.HtmlScale ?? (GraphicStatic.HtmlScale = new PrimitiveDescriptorStatic("HtmlScale")); }
		}

		/// <summary>
		/// Specifies the HTML width of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the HTML-WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> HtmlWidth
		{
			get
			{
				this.htmlWidthDescriptor = this.htmlWidthDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.htmlWidthDescriptor.IsInitialized)
				{
					this.htmlWidthDescriptor.Initialize(this, Graphic.HtmlWidthStatic, true, false, null);
				}

				return this.htmlWidthDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the HTML-WIDTH attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the HTML-WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HtmlWidthStatic
		{
			get { return GraphicStatic.HtmlWidth ?? (GraphicStatic.HtmlWidth = new PrimitiveDescriptorStatic("HtmlWidth")); }
		}

		/// <summary>
		/// Defines the notation of the graphic file. The MIME type shall not be part of the specification since the MIME type can be derived from the notation: BMP ->image/bmp, GIF->image/gif , JPG->image/jpeg, PNG->image/png, SVG->image/svg+xml, TIFF->image/tiff. If no other notation was defined normally the default notation SVG is used.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{Data.DomainModel.AUTOSAR.GraphicNotationEnum}"/> that represents the value of the NOTATION attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<GraphicNotationEnum> Notation
		{
			get
			{
				this.notationDescriptor = this.notationDescriptor ?? new PrimitiveDescriptor<GraphicNotationEnum>();
				if (!this.notationDescriptor.IsInitialized)
				{
					this.notationDescriptor.Initialize(this, Graphic.NotationStatic, true, false, null);
				}

				return this.notationDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the NOTATION attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the NOTATION attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic NotationStatic
		{
			get { return GraphicStatic.Notation ?? (GraphicStatic.Notation = new PrimitiveDescriptorStatic("Notation")); }
		}

		/// <summary>
		/// Scale Name.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the SCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Scale
		{
			get
			{
				this.scaleDescriptor = this.scaleDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.scaleDescriptor.IsInitialized)
				{
					this.scaleDescriptor.Initialize(this, Graphic.ScaleStatic, true, false, null);
				}

				return this.scaleDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the SCALE attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the SCALE attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ScaleStatic
		{
			get { return GraphicStatic.Scale ?? (GraphicStatic.Scale = new PrimitiveDescriptorStatic("Scale")); }
		}

		/// <summary>
		/// Specifies the width of the graphic.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptor{System.String}"/> that represents the value of the WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Width
		{
			get
			{
				this.widthDescriptor = this.widthDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.widthDescriptor.IsInitialized)
				{
					this.widthDescriptor.Initialize(this, Graphic.WidthStatic, true, false, null);
				}

				return this.widthDescriptor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IPrimitiveDescriptorStatic"/> for the WIDTH attribute.
		/// </summary>
		/// <value>
		/// A <see cref="IPrimitiveDescriptorStatic"/> that represents the static value of the WIDTH attribute.
		/// </value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic WidthStatic
		{
			get { return GraphicStatic.Width ?? (GraphicStatic.Width = new PrimitiveDescriptorStatic("Width")); }
		}
		#endregion
		#region Construction and Destruction
		/// <summary>
		/// Initializes a new instance of the <see cref="Graphic"/> class within the specified owner.
		/// </summary>
		/// <param name="owner">The new owner of the <see cref="Graphic"/> to be constructed.</param>
		[GeneratedCode("AR", "")]
		public Graphic(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Graphic"/> class as a copy of the <paramref name="source"/>.
		/// </summary>
		/// <param name="source">The source instance to make a copy of.</param>
		/// <param name="newOwner">The new owner of the newly constructed element.</param>
		/// <param name="copyProtocol">The copy protocol to follow while creating the copy.</param>
		[GeneratedCode("AR", "")]
		protected Graphic(Graphic source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion
		#region Non-generated code area (do not modify within this region)
		#region Public methods
		/// <summary>
		/// Creates a new element of class <see cref="Graphic"/> that is a deep copy of the current element.
		/// The original element is always registered at the new copy (using <see cref="BaseElement.RegisterOriginal"/>).
		/// The new copy is always registered at the current element as a copy using <see cref="BaseElement.RegisterCopy"/>.
		/// </summary>
		/// <param name="newOwner">The new owner of the deep copy. (May be null, but <see cref="BaseElement.Parent"/> will also be null in this case.)</param>
		/// <param name="copyProtocol">Specifies details about the copy process.</param>
		/// <returns>A new element of class <see cref="Graphic"/>.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Graphic(this, newOwner, copyProtocol);
		}
		#endregion

		#region protected methods
		/// <summary>
		/// Provides a split read for the specified <paramref name="node"/>. 
		/// </summary>
		/// <param name="node">The XML node to be read into the current instance.</param>
		/// <param name="atElement">The current count of read actions.</param>
		/// <param name="protocol">The current Xml Read protocol.</param>
		/// <param name="clearNonSplits">Sets a value indicating whether the non-split members of the object shall be cleared (<c>true</c>) or not (<c>false</c>).</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XAttribute a;
			if ((a = node.Attribute(XName.Get("EDIT-HEIGHT"))) != null)
			{
				EditHeight.Set((string)a);
			}
			else if (clearNonSplits)
			{
				EditHeight.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("EDIT-WIDTH"))) != null)
			{
				EditWidth.Set((string)a);
			}
			else if (clearNonSplits)
			{
				EditWidth.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("EDITFIT"))) != null)
			{
				switch (a.Value)
				{
					case "AS-IS":
						Editfit.Set(GraphicFitEnum.AsIs);
						break;
					case "FIT-TO-PAGE":
						Editfit.Set(GraphicFitEnum.FitToPage);
						break;
					case "FIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.FitToText);
						break;
					case "LIMIT-TO-PAGE":
						Editfit.Set(GraphicFitEnum.LimitToPage);
						break;
					case "LIMIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.LimitToText);
						break;
					case "ROTATE-180":
						Editfit.Set(GraphicFitEnum.Rotate180);
						break;
					case "ROTATE-180-LIMIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.Rotate180LimitToText);
						break;
					case "ROTATE-90-CCW":
						Editfit.Set(GraphicFitEnum.Rotate90Ccw);
						break;
					case "ROTATE-90-CCW-FIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.Rotate90CcwFitToText);
						break;
					case "ROTATE-90-CCW-LIMIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.Rotate90CcwLimitToText);
						break;
					case "ROTATE-90-CW":
						Editfit.Set(GraphicFitEnum.Rotate90Cw);
						break;
					case "ROTATE-90-CW-FIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.Rotate90CwFitToText);
						break;
					case "ROTATE-90-CW-LIMIT-TO-TEXT":
						Editfit.Set(GraphicFitEnum.Rotate90CwLimitToText);
						break;
				}
			}
			else if (clearNonSplits)
			{
				Editfit.Set(default(GraphicFitEnum));
			}

			if ((a = node.Attribute(XName.Get("EDITSCALE"))) != null)
			{
				Editscale.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Editscale.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("FILENAME"))) != null)
			{
				Filename.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Filename.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("FIT"))) != null)
			{
				switch (a.Value)
				{
					case "AS-IS":
						Fit.Set(GraphicFitEnum.AsIs);
						break;
					case "FIT-TO-PAGE":
						Fit.Set(GraphicFitEnum.FitToPage);
						break;
					case "FIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.FitToText);
						break;
					case "LIMIT-TO-PAGE":
						Fit.Set(GraphicFitEnum.LimitToPage);
						break;
					case "LIMIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.LimitToText);
						break;
					case "ROTATE-180":
						Fit.Set(GraphicFitEnum.Rotate180);
						break;
					case "ROTATE-180-LIMIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.Rotate180LimitToText);
						break;
					case "ROTATE-90-CCW":
						Fit.Set(GraphicFitEnum.Rotate90Ccw);
						break;
					case "ROTATE-90-CCW-FIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.Rotate90CcwFitToText);
						break;
					case "ROTATE-90-CCW-LIMIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.Rotate90CcwLimitToText);
						break;
					case "ROTATE-90-CW":
						Fit.Set(GraphicFitEnum.Rotate90Cw);
						break;
					case "ROTATE-90-CW-FIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.Rotate90CwFitToText);
						break;
					case "ROTATE-90-CW-LIMIT-TO-TEXT":
						Fit.Set(GraphicFitEnum.Rotate90CwLimitToText);
						break;
				}
			}
			else if (clearNonSplits)
			{
				Fit.Set(default(GraphicFitEnum));
			}

			if ((a = node.Attribute(XName.Get("GENERATOR"))) != null)
			{
				Generator.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Generator.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("HEIGHT"))) != null)
			{
				Height.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Height.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("HTML-FIT"))) != null)
			{
				switch (a.Value)
				{
					case "AS-IS":
						HtmlFit.Set(GraphicFitEnum.AsIs);
						break;
					case "FIT-TO-PAGE":
						HtmlFit.Set(GraphicFitEnum.FitToPage);
						break;
					case "FIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.FitToText);
						break;
					case "LIMIT-TO-PAGE":
						HtmlFit.Set(GraphicFitEnum.LimitToPage);
						break;
					case "LIMIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.LimitToText);
						break;
					case "ROTATE-180":
						HtmlFit.Set(GraphicFitEnum.Rotate180);
						break;
					case "ROTATE-180-LIMIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.Rotate180LimitToText);
						break;
					case "ROTATE-90-CCW":
						HtmlFit.Set(GraphicFitEnum.Rotate90Ccw);
						break;
					case "ROTATE-90-CCW-FIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.Rotate90CcwFitToText);
						break;
					case "ROTATE-90-CCW-LIMIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.Rotate90CcwLimitToText);
						break;
					case "ROTATE-90-CW":
						HtmlFit.Set(GraphicFitEnum.Rotate90Cw);
						break;
					case "ROTATE-90-CW-FIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.Rotate90CwFitToText);
						break;
					case "ROTATE-90-CW-LIMIT-TO-TEXT":
						HtmlFit.Set(GraphicFitEnum.Rotate90CwLimitToText);
						break;
				}
			}
			else if (clearNonSplits)
			{
				HtmlFit.Set(default(GraphicFitEnum));
			}

			if ((a = node.Attribute(XName.Get("HTML-HEIGHT"))) != null)
			{
				HtmlHeight.Set((string)a);
			}
			else if (clearNonSplits)
			{
				HtmlHeight.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("HTML-SCALE"))) != null)
			{
				HtmlScale.Set((string)a);
			}
			else if (clearNonSplits)
			{
				HtmlScale.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("HTML-WIDTH"))) != null)
			{
				HtmlWidth.Set((string)a);
			}
			else if (clearNonSplits)
			{
				HtmlWidth.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("NOTATION"))) != null)
			{
				switch (a.Value)
				{
					case "BMP":
						Notation.Set(GraphicNotationEnum.Bmp);
						break;
					case "EPS":
						Notation.Set(GraphicNotationEnum.Eps);
						break;
					case "GIF":
						Notation.Set(GraphicNotationEnum.Gif);
						break;
					case "JPG":
						Notation.Set(GraphicNotationEnum.Jpg);
						break;
					case "PDF":
						Notation.Set(GraphicNotationEnum.Pdf);
						break;
					case "PNG":
						Notation.Set(GraphicNotationEnum.Png);
						break;
					case "SVG":
						Notation.Set(GraphicNotationEnum.Svg);
						break;
					case "TIFF":
						Notation.Set(GraphicNotationEnum.Tiff);
						break;
				}
			}
			else if (clearNonSplits)
			{
				Notation.Set(default(GraphicNotationEnum));
			}

			if ((a = node.Attribute(XName.Get("SCALE"))) != null)
			{
				Scale.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Scale.Set((string)null);
			}

			if ((a = node.Attribute(XName.Get("WIDTH"))) != null)
			{
				Width.Set((string)a);
			}
			else if (clearNonSplits)
			{
				Width.Set((string)null);
			}
		}
		#endregion

		#region internal methods
		/// <summary>
		/// Writes the attributes of this <see cref="BaseElement"/> to the Xml file using the specified <paramref name="writer"/>. 
		/// </summary>
		/// <param name="writer">The instance of the Xml writer.</param>
		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);

			if (!string.IsNullOrEmpty(this.EditHeight.Value))
			{
				writer.WriteAttributeString("EDIT-HEIGHT", this.EditHeight.Value);
			}

			if (!string.IsNullOrEmpty(this.EditWidth.Value))
			{
				writer.WriteAttributeString("EDIT-WIDTH", this.EditWidth.Value);
			}

			switch (this.Editfit.Value)
			{
				case GraphicFitEnum.AsIs:
					writer.WriteAttributeString("EDITFIT", "AS-IS");
					break;
				case GraphicFitEnum.FitToPage:
					writer.WriteAttributeString("EDITFIT", "FIT-TO-PAGE");
					break;
				case GraphicFitEnum.FitToText:
					writer.WriteAttributeString("EDITFIT", "FIT-TO-TEXT");
					break;
				case GraphicFitEnum.LimitToPage:
					writer.WriteAttributeString("EDITFIT", "LIMIT-TO-PAGE");
					break;
				case GraphicFitEnum.LimitToText:
					writer.WriteAttributeString("EDITFIT", "LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate180:
					writer.WriteAttributeString("EDITFIT", "ROTATE-180");
					break;
				case GraphicFitEnum.Rotate180LimitToText:
					writer.WriteAttributeString("EDITFIT", "ROTATE-180-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Ccw:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW");
					break;
				case GraphicFitEnum.Rotate90CcwFitToText:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CcwLimitToText:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CCW-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Cw:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW");
					break;
				case GraphicFitEnum.Rotate90CwFitToText:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CwLimitToText:
					writer.WriteAttributeString("EDITFIT", "ROTATE-90-CW-LIMIT-TO-TEXT");
					break;
			}

			if (!string.IsNullOrEmpty(this.Editscale.Value))
			{
				writer.WriteAttributeString("EDITSCALE", this.Editscale.Value);
			}

			if (!string.IsNullOrEmpty(this.Filename.Value))
			{
				writer.WriteAttributeString("FILENAME", this.Filename.Value);
			}

			switch (this.Fit.Value)
			{
				case GraphicFitEnum.AsIs:
					writer.WriteAttributeString("FIT", "AS-IS");
					break;
				case GraphicFitEnum.FitToPage:
					writer.WriteAttributeString("FIT", "FIT-TO-PAGE");
					break;
				case GraphicFitEnum.FitToText:
					writer.WriteAttributeString("FIT", "FIT-TO-TEXT");
					break;
				case GraphicFitEnum.LimitToPage:
					writer.WriteAttributeString("FIT", "LIMIT-TO-PAGE");
					break;
				case GraphicFitEnum.LimitToText:
					writer.WriteAttributeString("FIT", "LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate180:
					writer.WriteAttributeString("FIT", "ROTATE-180");
					break;
				case GraphicFitEnum.Rotate180LimitToText:
					writer.WriteAttributeString("FIT", "ROTATE-180-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Ccw:
					writer.WriteAttributeString("FIT", "ROTATE-90-CCW");
					break;
				case GraphicFitEnum.Rotate90CcwFitToText:
					writer.WriteAttributeString("FIT", "ROTATE-90-CCW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CcwLimitToText:
					writer.WriteAttributeString("FIT", "ROTATE-90-CCW-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Cw:
					writer.WriteAttributeString("FIT", "ROTATE-90-CW");
					break;
				case GraphicFitEnum.Rotate90CwFitToText:
					writer.WriteAttributeString("FIT", "ROTATE-90-CW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CwLimitToText:
					writer.WriteAttributeString("FIT", "ROTATE-90-CW-LIMIT-TO-TEXT");
					break;
			}

			if (!string.IsNullOrEmpty(this.Generator.Value))
			{
				writer.WriteAttributeString("GENERATOR", this.Generator.Value);
			}

			if (!string.IsNullOrEmpty(this.Height.Value))
			{
				writer.WriteAttributeString("HEIGHT", this.Height.Value);
			}

			switch (this.HtmlFit.Value)
			{
				case GraphicFitEnum.AsIs:
					writer.WriteAttributeString("HTML-FIT", "AS-IS");
					break;
				case GraphicFitEnum.FitToPage:
					writer.WriteAttributeString("HTML-FIT", "FIT-TO-PAGE");
					break;
				case GraphicFitEnum.FitToText:
					writer.WriteAttributeString("HTML-FIT", "FIT-TO-TEXT");
					break;
				case GraphicFitEnum.LimitToPage:
					writer.WriteAttributeString("HTML-FIT", "LIMIT-TO-PAGE");
					break;
				case GraphicFitEnum.LimitToText:
					writer.WriteAttributeString("HTML-FIT", "LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate180:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-180");
					break;
				case GraphicFitEnum.Rotate180LimitToText:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-180-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Ccw:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW");
					break;
				case GraphicFitEnum.Rotate90CcwFitToText:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CcwLimitToText:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CCW-LIMIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90Cw:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW");
					break;
				case GraphicFitEnum.Rotate90CwFitToText:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW-FIT-TO-TEXT");
					break;
				case GraphicFitEnum.Rotate90CwLimitToText:
					writer.WriteAttributeString("HTML-FIT", "ROTATE-90-CW-LIMIT-TO-TEXT");
					break;
			}

			if (!string.IsNullOrEmpty(this.HtmlHeight.Value))
			{
				writer.WriteAttributeString("HTML-HEIGHT", this.HtmlHeight.Value);
			}

			if (!string.IsNullOrEmpty(this.HtmlScale.Value))
			{
				writer.WriteAttributeString("HTML-SCALE", this.HtmlScale.Value);
			}

			if (!string.IsNullOrEmpty(this.HtmlWidth.Value))
			{
				writer.WriteAttributeString("HTML-WIDTH", this.HtmlWidth.Value);
			}

			switch (this.Notation.Value)
			{
				case GraphicNotationEnum.Bmp:
					writer.WriteAttributeString("NOTATION", "BMP");
					break;
				case GraphicNotationEnum.Eps:
					writer.WriteAttributeString("NOTATION", "EPS");
					break;
				case GraphicNotationEnum.Gif:
					writer.WriteAttributeString("NOTATION", "GIF");
					break;
				case GraphicNotationEnum.Jpg:
					writer.WriteAttributeString("NOTATION", "JPG");
					break;
				case GraphicNotationEnum.Pdf:
					writer.WriteAttributeString("NOTATION", "PDF");
					break;
				case GraphicNotationEnum.Png:
					writer.WriteAttributeString("NOTATION", "PNG");
					break;
				case GraphicNotationEnum.Svg:
					writer.WriteAttributeString("NOTATION", "SVG");
					break;
				case GraphicNotationEnum.Tiff:
					writer.WriteAttributeString("NOTATION", "TIFF");
					break;
			}

			if (!string.IsNullOrEmpty(this.Scale.Value))
			{
				writer.WriteAttributeString("SCALE", this.Scale.Value);
			}

			if (!string.IsNullOrEmpty(this.Width.Value))
			{
				writer.WriteAttributeString("WIDTH", this.Width.Value);
			}
		}
		#endregion

		#region private methods
		/// <summary>
		/// Deletes the non split properties by the specified <paramref name="splitKeyList"/>.
		/// </summary>
		/// <param name="splitKeyList">The kist with property for split file.</param>
		[GeneratedCode("AR", "")]
		protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(this.EditHeight))
			{
				this.EditHeight.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.EditWidth))
			{
				this.EditWidth.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Editfit))
			{
				this.Editfit.Set(default(GraphicFitEnum));                
			}

			if (!splitKeyList.Contains(this.Editscale))
			{
				this.Editscale.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Filename))
			{
				this.Filename.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Fit))
			{
				this.Fit.Set(default(GraphicFitEnum));                
			}

			if (!splitKeyList.Contains(this.Generator))
			{
				this.Generator.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Height))
			{
				this.Height.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.HtmlFit))
			{
				this.HtmlFit.Set(default(GraphicFitEnum));                
			}

			if (!splitKeyList.Contains(this.HtmlHeight))
			{
				this.HtmlHeight.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.HtmlScale))
			{
				this.HtmlScale.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.HtmlWidth))
			{
				this.HtmlWidth.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Notation))
			{
				this.Notation.Set(default(GraphicNotationEnum));                
			}

			if (!splitKeyList.Contains(this.Scale))
			{
				this.Scale.Set((string)null);                
			}

			if (!splitKeyList.Contains(this.Width))
			{
				this.Width.Set((string)null);                
			}
		}

		/// <summary>
		/// Determines whether the current element contains non split members that are not part of the specified <paramref name="splitKeyList" /> - recursively.
		/// </summary>
		/// <param name="node">The current xml node.</param>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns><c>true</c> if the current element contains non split members; otherwise, <c>false</c>.</returns>
		[GeneratedCode("AR", "")]
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList)){ return true; }

			if (!splitKeyList.Contains("EDIT-HEIGHT"))
			{   
				if (node.Attribute(XName.Get("EDIT-HEIGHT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("EDIT-WIDTH"))
			{   
				if (node.Attribute(XName.Get("EDIT-WIDTH")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("EDITFIT"))
			{   
				if (node.Attribute(XName.Get("EDITFIT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("EDITSCALE"))
			{   
				if (node.Attribute(XName.Get("EDITSCALE")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("FILENAME"))
			{   
				if (node.Attribute(XName.Get("FILENAME")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("FIT"))
			{   
				if (node.Attribute(XName.Get("FIT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("GENERATOR"))
			{   
				if (node.Attribute(XName.Get("GENERATOR")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("HEIGHT"))
			{   
				if (node.Attribute(XName.Get("HEIGHT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("HTML-FIT"))
			{   
				if (node.Attribute(XName.Get("HTML-FIT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("HTML-HEIGHT"))
			{   
				if (node.Attribute(XName.Get("HTML-HEIGHT")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("HTML-SCALE"))
			{   
				if (node.Attribute(XName.Get("HTML-SCALE")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("HTML-WIDTH"))
			{   
				if (node.Attribute(XName.Get("HTML-WIDTH")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("NOTATION"))
			{   
				if (node.Attribute(XName.Get("NOTATION")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("SCALE"))
			{   
				if (node.Attribute(XName.Get("SCALE")) != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("WIDTH"))
			{   
				if (node.Attribute(XName.Get("WIDTH")) != null)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Determines whether the current element contains non split members that are not part of the specified <paramref name="splitKeyList" />.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns><c>true</c> if the current element contains non split members; otherwise, <c>false</c>.</returns>
		[GeneratedCode("AR", "")]
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList)){ return true; }
			if (!splitKeyList.Contains(this.EditHeight))
			{   
				if (this.EditHeight.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.EditWidth))
			{   
				if (this.EditWidth.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Editfit))
			{   
				if (this.Editfit.Value != default(GraphicFitEnum))
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Editscale))
			{   
				if (this.Editscale.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Filename))
			{   
				if (this.Filename.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Fit))
			{   
				if (this.Fit.Value != default(GraphicFitEnum))
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Generator))
			{   
				if (this.Generator.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Height))
			{   
				if (this.Height.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.HtmlFit))
			{   
				if (this.HtmlFit.Value != default(GraphicFitEnum))
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.HtmlHeight))
			{   
				if (this.HtmlHeight.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.HtmlScale))
			{   
				if (this.HtmlScale.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.HtmlWidth))
			{   
				if (this.HtmlWidth.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Notation))
			{   
				if (this.Notation.Value != default(GraphicNotationEnum))
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Scale))
			{   
				if (this.Scale.Value != null)
				{
					return true;
				}                
			}

			if (!splitKeyList.Contains(this.Width))
			{   
				if (this.Width.Value != null)
				{
					return true;
				}                
			}

			return false;
		}
		#endregion
		#endregion
		#region Last generated Descriptors
		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> editHeightDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> editWidthDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<GraphicFitEnum> editfitDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> editscaleDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> filenameDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<GraphicFitEnum> fitDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> generatorDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> heightDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<GraphicFitEnum> htmlFitDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> htmlHeightDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> htmlScaleDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> htmlWidthDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<GraphicNotationEnum> notationDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> scaleDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> widthDescriptor = null;

		#endregion
	}
}
