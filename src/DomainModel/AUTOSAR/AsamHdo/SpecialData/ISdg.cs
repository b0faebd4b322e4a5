/*
 * Declares the Sdg interface, an AUTOSAR object that is also a split carrier, exposing descriptors
 * for its Gid text and for its creatable caption, contents and variation point.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

	/// <summary>
	/// Interface for the class AUTOSAR Sdg
	/// </summary>
	public partial interface ISdg : IARObject, ISplitCarrier
	{
		IPrimitiveDescriptor<string> Gid
		{
			get;
		}

		ICreateablePropertyDescriptor<ISdgCaption> SdgCaption
		{
			get;
		}

		/// <summary>
		/// The contents hold the Sd, Sdf and nested Sdg lists, so groups can nest.
		/// </summary>
		ICreateablePropertyDescriptor<ISdgContents> SdgContents
		{
			get;
		}

		ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get;
		}
	}
}
