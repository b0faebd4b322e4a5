#nullable enable

#pragma warning disable CS1587 // XML comment is not placed on a valid language element
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    public partial interface ISdgCaption : IMultilanguageReferrable
    {
        /// <summary>
        /// Gets the descriptor of the Desc-role.
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }
    }
}
