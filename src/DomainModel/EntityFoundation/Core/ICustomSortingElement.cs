using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Identifies a view with its own ordering of children.
    /// </summary>
    public enum CustomSortingElementViewIdEnum
    {
    }

    /// <summary>
    /// The position of a child among the children of its owner in one view.
    /// </summary>
    public interface ICustomSortingElement
    {
        /// <summary>Gets or sets the view.</summary>
        CustomSortingElementViewIdEnum ViewId { get; set; }

        /// <summary>Gets or sets the identifier of the owner.</summary>
        Guid OwnerElement { get; set; }

        /// <summary>Gets or sets the position.</summary>
        int Sequence { get; set; }

        /// <summary>Gets or sets the identifier of the child.</summary>
        Guid ChildElement { get; set; }
    }
}
