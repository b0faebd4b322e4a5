using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
/// <summary>
/// Common base class for foreign references and primitive attributes.<br/>
/// </summary>
	[DataContract(IsReference=true)] 
	[ContextID(101, 100, 986)]
	public abstract class SdgAbstractPrimitiveAttribute : SdgAttribute,
		  ISdgAbstractPrimitiveAttribute
	{
		#region constructors

		[GeneratedCode("AR", "")]
		public SdgAbstractPrimitiveAttribute(BaseElement owner)
			  : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "SdgAbstractPrimitiveAttribute"; } }

		[GeneratedCode("AR", "")]
		public SdgAbstractPrimitiveAttribute(string name, BaseElement owner)
			  : base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected SdgAbstractPrimitiveAttribute(SdgAbstractPrimitiveAttribute source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			  : base(source, newOwner, copyProtocol)
		{
		}

		#endregion
	}
}
