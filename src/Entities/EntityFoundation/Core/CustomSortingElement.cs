/*
 * Holds a view id, an owner GUID, a child GUID and an integer sequence, persisted through Telerik
 * OpenAccess; each property reads or writes its field directly, with no checks.
 */
using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Collections;
using torneTec.ZalmeRa.Entities.Properties;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The attribute marks this class for OpenAccess persistence, so its private fields make up the
    /// stored state.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    public sealed class CustomSortingElement : torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICustomSortingElement
    {
        private CustomSortingElementViewIdEnum viewId;
        private Guid ownerElement;
        private int sequence;
        private Guid childElement;

        public CustomSortingElementViewIdEnum ViewId
        {
            get { return viewId; }
            set { viewId = value; }
        }

        public Guid OwnerElement
        {
            get { return ownerElement; }
            set { ownerElement = value; }
        }

        /// <summary>
        /// Any int is accepted, including negative or duplicate values.
        /// </summary>
        public int Sequence
        {
            get { return sequence; }
            set { sequence = value; }
        }

        public Guid ChildElement
        {
            get { return childElement; }
            set { childElement = value; }
        }
    }
}
