namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Element that lives below an AUTOSAR root.
    /// </summary>
    public interface IEntityInRootAutosar
    {
        /// <summary>Gets the AUTOSAR root of the element.</summary>
        AutosarTopLevelStructure.IAutosar RootAutosar { get; }
    }
}
