/*
 * Declares the members of an SDG element: a GID string descriptor, a creatable caption, a
 * reference to a caption held elsewhere, and a creatable contents object.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData
{
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.UnitAndValueTypes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	

	[ContextID(101, 100, 217)]
	partial interface ISdg : IARObject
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
		/// The caption can be given inline through SdgCaption or by reference through this
		/// descriptor.
		/// </summary>
		IORPropertyDescriptor<ISdgCaption> SdgCaptionRef
		{
			get;
		}

		ICreateablePropertyDescriptor<ISdgContents> SdgContents
		{
			get;
		}
	}
}
