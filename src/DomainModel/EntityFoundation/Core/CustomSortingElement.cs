/*
 * Mutable data-contract record holding a view identifier, two element Guids and an integer
 * sequence, with each property passing straight through to its serialized field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    [DataContract]
    public sealed class CustomSortingElement : ICustomSortingElement
    {

        /// <summary>
        /// EmitDefaultValue = false leaves out fields that still hold their default value when
        /// serializing, and IsRequired = false lets them read back as that default.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private CustomSortingElementViewIdEnum viewId;
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private Guid ownerElement;
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private int sequence;
        [DataMember(EmitDefaultValue = false, IsRequired = false)] private Guid childElement;

        public CustomSortingElementViewIdEnum ViewId {
            get => viewId;
            set => viewId = value;
        }

        public Guid OwnerElement {
            get => ownerElement;
            set => ownerElement = value;
        }

        public int Sequence {
            get => sequence;
            set => sequence = value;
        }

        public Guid ChildElement {
            get => childElement;
            set => childElement = value;
        }
    }
}
