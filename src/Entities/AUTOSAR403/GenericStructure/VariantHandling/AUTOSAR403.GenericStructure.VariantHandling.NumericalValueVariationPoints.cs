namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Globalization;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationMessaging;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.FoundationBasedOnStandard0000;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.FoundationBasedOnStandard0004;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.FoundationBasedOnStandard0014;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.FoundationBasedOnStandard0025;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.FoundationBasedOnStandard0022;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.SystemconstantHandling;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

	/// <summary>
	/// Defines a variation point that represents a single value. It may be a straight Float value or a parameter with reference to a package containing post build variability information. See ASAM AUTOSAR standard, section GenericStructure::VariantHandling.<para></para>
	/// </summary>
	[ContextID(101, 100, 209)]
	[Telerik.OpenAccess.Persistent()]
	public partial class FloatValueVariationPoint : AttributeValueVariationPoint, IFloatValueVariationPoint
	{
		#region Implementation of Interface 'IFloatValueVariationPoint'

		#region Methods
		/// <summary>
		/// The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, double representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b>
		/// </summary>
		/// <returns>The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, double representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b></returns>
		/// <since>3.4</since>
		public double? CalculatedValue()
		{
			double value;

			if ( double.TryParse( this.ReadableContent(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value ))
				return value;

			return null;
		}
	
		/// <summary>
		/// Tries to update the content of the variation point (BSW module description, SW mapping,...). If the owning document of the variation point is not writeable, the activity does nothing.
		/// </summary>
		/// <param name="value">The new value of the variation point.</param>
		/// <returns>check result</returns>
		/// <since>3.4</since>
		public ElementCheckResult TrySetValue(double value)
		{
			if ( !this.IsWriteable )
				return this.CheckIsWriteable();

			this.StringToContent(value.ToString(NumberFormatInfo.InvariantInfo) );

			return ElementCheckResult.Empty;
		}
	
		#endregion
		#endregion

		#region Implementation of abstract and virtual class members

		#region Implementation of abstract class members
            /// <summary>
            /// Only ORM purposes
            /// </summary>
            [Obsolete("Only ORM purposes")]
			protected FloatValueVariationPoint()
			{
			}

		#region Constructors

		/// <summary>
		/// Constructor for new element.
		/// </summary>
		/// <param name="owner">Element owner.</param>
		public FloatValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Constructor for copying.
		/// </summary>
		protected FloatValueVariationPoint( FloatValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		/// <summary>
		/// Creates for the copy algorithm the correct element. This element is copied afterwards with its values.
		/// </summary>
		/// <since>3.0</since>
		/// <param name="newOwner">Owner of the new copy</param>
		/// <param name="copyProtocol">Copy protocol</param>
		/// <returns>The copied element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FloatValueVariationPoint(this, newOwner, copyProtocol);
        }

		#region Implementation of mapping configuration


		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration FloatValueVariationPointMapping()
		{
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<FloatValueVariationPoint> mappedclass = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<FloatValueVariationPoint> ();
			return mappedclass;
		}
	
		#endregion
		#endregion

		#region OA Enhanced Code
		#if !ENTITY_FRAMEWORK
		#pragma warning disable 109
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new FloatValueVariationPoint();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static FloatValueVariationPoint()
		{
		  OpenAccessEnhancedSlotCount = 0;
		  OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint.OpenAccessEnhancedGetManagedFieldCount();

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedPersistentFieldInfoInstances =new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
		System.Type OpenAccessEnhancedBaseType=typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint);
		System.Type OpenAccessEnhancedRootType=null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.FloatValueVariationPoint), OpenAccessEnhancedRootType, OpenAccessEnhancedPersistentFieldInfoInstances, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			FloatValueVariationPoint obj=new FloatValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			FloatValueVariationPoint obj=new FloatValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			FloatValueVariationPoint clone = (FloatValueVariationPoint)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#pragma warning restore 109
		#endif
		#endregion

		#endregion

	}

	/// <summary>
	/// Defines a variation point that represents a single value. It may be a straight Integer value or a parameter with reference to a package containing post build variability information. See ASAM AUTOSAR standard, section GenericStructure::VariantHandling.<para></para>
	/// </summary>
	[ContextID(101, 100, 210)]
	[Telerik.OpenAccess.Persistent()]
	public partial class IntegerValueVariationPoint : AttributeValueVariationPoint, IIntegerValueVariationPoint
	{
		#region Implementation of Interface 'IIntegerValueVariationPoint'

		#region Methods
		/// <summary>
		/// The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, integer representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b>
		/// </summary>
		/// <returns>The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, integer representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b></returns>
		/// <since>3.4</since>
		public int? CalculatedValue()
		{
			int value;

			if ( int.TryParse( this.ReadableContent(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out value ))
				return value;

			return null;
		}
	
		/// <summary>
		/// Tries to update the content of the variation point (BSW module description, SW mapping,...). If the owning document of the variation point is not writeable, the activity does nothing.
		/// </summary>
		/// <param name="value">The new value of the variation point.</param>
		/// <returns>check result</returns>
		/// <since>3.4</since>
		public ElementCheckResult TrySetValue(int value)
		{
			return this.TrySetReadableContent(value.ToString(NumberFormatInfo.InvariantInfo));
		}
	
		#endregion
		#endregion

		#region Implementation of abstract and virtual class members

		#region Implementation of abstract class members
            /// <summary>
            /// Only ORM purposes
            /// </summary>
            [Obsolete("Only ORM purposes")]
			protected IntegerValueVariationPoint()
			{
			}

		#region Constructors

		/// <summary>
		/// Constructor for new element.
		/// </summary>
		/// <param name="owner">Element owner.</param>
		public IntegerValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Constructor for copying.
		/// </summary>
		protected IntegerValueVariationPoint( IntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		/// <summary>
		/// Creates for the copy algorithm the correct element. This element is copied afterwards with its values.
		/// </summary>
		/// <since>3.0</since>
		/// <param name="newOwner">Owner of the new copy</param>
		/// <param name="copyProtocol">Copy protocol</param>
		/// <returns>The copied element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IntegerValueVariationPoint(this, newOwner, copyProtocol);
        }

		#region Implementation of mapping configuration


		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration IntegerValueVariationPointMapping()
		{
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<IntegerValueVariationPoint> mappedclass = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<IntegerValueVariationPoint> ();
			return mappedclass;
		}
	
		#endregion
		#endregion

		#region OA Enhanced Code
		#if !ENTITY_FRAMEWORK
		#pragma warning disable 109
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new IntegerValueVariationPoint();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static IntegerValueVariationPoint()
		{
		  OpenAccessEnhancedSlotCount = 0;
		  OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint.OpenAccessEnhancedGetManagedFieldCount();

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedPersistentFieldInfoInstances =new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
		System.Type OpenAccessEnhancedBaseType=typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint);
		System.Type OpenAccessEnhancedRootType=null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint), OpenAccessEnhancedRootType, OpenAccessEnhancedPersistentFieldInfoInstances, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			IntegerValueVariationPoint obj=new IntegerValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			IntegerValueVariationPoint obj=new IntegerValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			IntegerValueVariationPoint clone = (IntegerValueVariationPoint)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#pragma warning restore 109
		#endif
		#endregion

		#endregion

	}

	/// <summary>
	/// Defines a variation point that represents a single value. It may be a formula with a numerical result or a parameter with reference to a package containing post build variability information. See ASAM AUTOSAR standard, section GenericStructure::VariantHandling.<para></para>
	/// </summary>
	[ContextID(101, 100, 145)]
	[Telerik.OpenAccess.Persistent()]
	public partial class NumericalValueVariationPoint : AbstractNumericalVariationPoint, INumericalValueVariationPoint
	{
		#region Implementation of Interface 'INumericalValueVariationPoint'

		#region Methods
		/// <summary>
		/// The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, double representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b>
		/// </summary>
		/// <returns>The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, double representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b></returns>
		/// <since>3.4</since>
		public double? CalculatedValue()
		{
			double value;

			if ( double.TryParse( this.ReadableContent(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value ))
				return value;

			return null;
		}
	
		/// <summary>
		/// Tries to update the content of the variation point (BSW module description, SW mapping,...). If the owning document of the variation point is not writeable, the activity does nothing.
		/// </summary>
		/// <param name="value">The new value of the variation point.</param>
		/// <returns>check result</returns>
		/// <since>3.4</since>
		public ElementCheckResult TrySetValue(double value)
		{
			if ( !this.IsWriteable )
				return this.CheckIsWriteable();

			this.StringToContent(value.ToString(NumberFormatInfo.InvariantInfo) );

			return ElementCheckResult.Empty;
		}
	
		#endregion
		#endregion

		#region Implementation of abstract and virtual class members

		#region Implementation of abstract class members
            /// <summary>
            /// Only ORM purposes
            /// </summary>
            [Obsolete("Only ORM purposes")]
			protected NumericalValueVariationPoint()
			{
			}

		#region Constructors

		/// <summary>
		/// Constructor for new element.
		/// </summary>
		/// <param name="owner">Element owner.</param>
		public NumericalValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Constructor for copying.
		/// </summary>
		protected NumericalValueVariationPoint( NumericalValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		/// <summary>
		/// Creates for the copy algorithm the correct element. This element is copied afterwards with its values.
		/// </summary>
		/// <since>3.0</since>
		/// <param name="newOwner">Owner of the new copy</param>
		/// <param name="copyProtocol">Copy protocol</param>
		/// <returns>The copied element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NumericalValueVariationPoint(this, newOwner, copyProtocol);
        }

		#region Implementation of mapping configuration


		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration NumericalValueVariationPointMapping()
		{
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<NumericalValueVariationPoint> mappedclass = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<NumericalValueVariationPoint> ();
			return mappedclass;
		}
	
		#endregion
		#endregion

		#region OA Enhanced Code
		#if !ENTITY_FRAMEWORK
		#pragma warning disable 109
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new NumericalValueVariationPoint();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static NumericalValueVariationPoint()
		{
		  OpenAccessEnhancedSlotCount = 0;
		  OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AbstractNumericalVariationPoint.OpenAccessEnhancedGetManagedFieldCount();

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedPersistentFieldInfoInstances =new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
		System.Type OpenAccessEnhancedBaseType=typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AbstractNumericalVariationPoint);
		System.Type OpenAccessEnhancedRootType=null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint), OpenAccessEnhancedRootType, OpenAccessEnhancedPersistentFieldInfoInstances, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			NumericalValueVariationPoint obj=new NumericalValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			NumericalValueVariationPoint obj=new NumericalValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			NumericalValueVariationPoint clone = (NumericalValueVariationPoint)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#pragma warning restore 109
		#endif
		#endregion

		#endregion

	}

	/// <summary>
	/// Defines a variation point that represents a single value. It may be a straight UInt value or a parameter with reference to a package containing post build variability information. See ASAM AUTOSAR standard, section GenericStructure::VariantHandling.<para></para>
	/// </summary>
	[ContextID(101, 100, 154)]
	[Telerik.OpenAccess.Persistent()]
	public partial class PositiveIntegerValueVariationPoint : AttributeValueVariationPoint, IPositiveIntegerValueVariationPoint
	{
		#region Implementation of Interface 'IPositiveIntegerValueVariationPoint'

		#region Methods
		/// <summary>
		/// The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, integer representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b>
		/// </summary>
		/// <returns>The calculated value of the <b>VariationPoint</b> <see cref="IAttributeValueVariationPoint" />. The type is taken from the variation point type, integer representation can be also taken from variation point's formula. If you cannot get the excat calculated value (e.g. due to unsufficient formula calucaltion), the method returns <b>null</b></returns>
		/// <since>3.4</since>
		public uint? CalculatedValue()
		{
			uint value;

			if ( uint.TryParse( this.ReadableContent(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out value ))
				return value;

			return null;
		}
	
		/// <summary>
		/// Tries to update the content of the variation point (BSW module description, SW mapping,...). If the owning document of the variation point is not writeable, the activity does nothing.
		/// </summary>
		/// <param name="value">The new value of the variation point.</param>
		/// <returns>check result</returns>
		/// <since>3.4</since>
		public ElementCheckResult TrySetValue(uint value)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			if ( !result )
				return result;

			this.StringToContent(value.ToString(NumberFormatInfo.InvariantInfo) );

			return result;
		}
	
		#endregion
		#endregion

		#region Implementation of abstract and virtual class members

		#region Implementation of abstract class members
            /// <summary>
            /// Only ORM purposes
            /// </summary>
            [Obsolete("Only ORM purposes")]
			protected PositiveIntegerValueVariationPoint()
			{
			}

		#region Constructors

		/// <summary>
		/// Constructor for new element.
		/// </summary>
		/// <param name="owner">Element owner.</param>
		public PositiveIntegerValueVariationPoint(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Constructor for copying.
		/// </summary>
		protected PositiveIntegerValueVariationPoint( PositiveIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		/// <summary>
		/// Creates for the copy algorithm the correct element. This element is copied afterwards with its values.
		/// </summary>
		/// <since>3.0</since>
		/// <param name="newOwner">Owner of the new copy</param>
		/// <param name="copyProtocol">Copy protocol</param>
		/// <returns>The copied element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PositiveIntegerValueVariationPoint(this, newOwner, copyProtocol);
        }

		#region Implementation of mapping configuration


		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration PositiveIntegerValueVariationPointMapping()
		{
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PositiveIntegerValueVariationPoint> mappedclass = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PositiveIntegerValueVariationPoint> ();
			return mappedclass;
		}
	
		#endregion
		#endregion

		#region OA Enhanced Code
		#if !ENTITY_FRAMEWORK
		#pragma warning disable 109
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				default:
					break;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new PositiveIntegerValueVariationPoint();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static PositiveIntegerValueVariationPoint()
		{
		  OpenAccessEnhancedSlotCount = 0;
		  OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint.OpenAccessEnhancedGetManagedFieldCount();

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedPersistentFieldInfoInstances =new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
		System.Type OpenAccessEnhancedBaseType=typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint);
		System.Type OpenAccessEnhancedRootType=null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint), OpenAccessEnhancedRootType, OpenAccessEnhancedPersistentFieldInfoInstances, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			PositiveIntegerValueVariationPoint obj=new PositiveIntegerValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			PositiveIntegerValueVariationPoint obj=new PositiveIntegerValueVariationPoint();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			PositiveIntegerValueVariationPoint clone = (PositiveIntegerValueVariationPoint)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#pragma warning restore 109
		#endif
		#endregion

		#endregion

	}

}
