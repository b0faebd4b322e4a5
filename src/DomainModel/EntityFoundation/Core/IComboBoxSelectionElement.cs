using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Identifies a combo box whose selection is stored.
    /// </summary>
    public enum ComboBoxSelectionElementIdEnum
    {
    }

    /// <summary>
    /// The element selected in a combo box.
    /// </summary>
    public interface IComboBoxSelectionElement
    {
        /// <summary>Gets the combo box.</summary>
        ComboBoxSelectionElementIdEnum ComboBoxId { get; }

        /// <summary>Gets the identifier of the selected element.</summary>
        Guid ElementId { get; }

        /// <summary>Gets the selected element in the current project.</summary>
        IBaseElement Element { get; }
    }
}
