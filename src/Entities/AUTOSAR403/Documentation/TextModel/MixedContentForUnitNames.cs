/*
 * An abstract persistent entity that holds unit-name text as an ordered run of plain strings mixed
 * with superscript (SUP) and subscript (SUB) strings. The three backing lists are exposed only
 * through descriptors that each getter creates on first use. ReadFromXml fills the lists from an
 * XML reader, adding text or CDATA to the mixed content and SUP/SUB element values to their lists.
 * WriteToXml writes the mixed-content list back out in its stored order.
 */
#region using directives

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Linq.Expressions;
using System.Xml;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;

#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
	#region ZalmeRa Telerik OpenAccess ORM mapping
    [Persistent]
    [ContextID(101, 100, 158)]
    #endregion ZalmeRa Telerik OpenAccess ORM mapping
	#region AUTOSAR 4.2+
	#region AUTOSAR 4.3+
	public
	#endregion
	abstract
	class MixedContentForUnitNames : ARObject ,
		IMixedContentForUnitNames
	#endregion
   	{
		#region fields and descriptors

		/// <summary>
		/// Created on the first read of MixedContent and reused after that.
		/// </summary>
		private
	    IMixedStringContentDescriptor
		mixedContentDescriptor;
	    private
	    IPrimitiveListDescriptor<string>
	    supDesriptor;
	    private
	    IPrimitiveListDescriptor<string>
	    subDesriptor;
	    /// <summary>
	    /// Ordered sequence that WriteToXml walks directly. Entries whose ArAttribute is
	    /// "MixedContent" are written as bare text, and all other entries are wrapped in an
	    /// element.
	    /// </summary>
	    private
	    IList<MixedContentElement>
	    mixedContent = new List<MixedContentElement>();
	    /// <summary>
	    /// Backing store for the Sup descriptor, which reaches it through an owner-cast lambda
	    /// rather than through this field.
	    /// </summary>
	    private
	    TrackedList<string>
	    sup = new TrackedList<string>();
	    private
	    TrackedList<string>
	    sub = new TrackedList<string>();
		#region Constructors

        #region ZalmeRa Telerik OpenAccess ORM mapping
		/// <summary>
		/// Parameterless constructor used only by the ORM to materialise instances; domain code
		/// passes an owner instead.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MixedContentForUnitNames() {
		}
        #endregion ZalmeRa Telerik OpenAccess ORM mapping

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="owner">The owner of the entity.</param>
		public
		MixedContentForUnitNames(BaseElement owner)
			: 
			base(owner)
			{
		}

        /// <summary>
		/// Constructor for copying purposes.
		/// </summary>
		/// <param name="source">The instance that should be copied.</param>
		/// <param name="newOwner">The owner of the new instance.</param>
		/// <param name="copyProtocol">The protocol that controls the proceeding of the copy procedure.</param>
		protected
		MixedContentForUnitNames(
			MixedContentForUnitNames source,
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
			{
		}
		#endregion
		#endregion

		#region properties
		[UncheckedGetter]
		public
		IMixedStringContentDescriptor
		MixedContent
		{
			get
			{
				#region user implementation here

				// The descriptor is built once per instance. Its selector casts the passed owner
				// instead of capturing this, so it reads the list of whatever owner it is given.
				if(this.mixedContentDescriptor == null)
				{
					this.mixedContentDescriptor =
						new MixedStringContentDescriptor(
							"MixedContent",
							this,
							(owner) => ((MixedContentForUnitNames)owner).mixedContent,
							true
						);
				}
				return this.mixedContentDescriptor;

				#endregion
			}
		}

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sup
        {
            get
            {
                if (supDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    // Each value added through Sup is checked by the helper with
                    // DBColumnSizeNormal as the limit.
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));                    
                    // Along with the checks, the descriptor receives a selector for the
                    // MixedContent descriptor, linking this list to the owner's mixed content.
                    this.supDesriptor = 
						new PrimitiveListDescriptor<string>(
							"Sup",
							this,
							(owner) => ((MixedContentForUnitNames)owner).sup,
							checks,
							true, (owner) => ((MixedContentForUnitNames)owner).MixedContent,
							0, 255);
                }
                return this.supDesriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Sub
        {
            get
            {
                if (subDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checks = new PrimitiveListDescriptor<string>.Checks();
                    // Same length check as Sup, applied to subscript values.
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));                    
                    this.subDesriptor = 
						new PrimitiveListDescriptor<string>(
							"Sub",
							this,
							(owner) => ((MixedContentForUnitNames)owner).sub,
							checks,
							true, (owner) => ((MixedContentForUnitNames)owner).MixedContent,
							0, 255);
                }
                return this.subDesriptor;
            }
        }
		#endregion

        #region serialization functionality

        public 
        override 
        void 
        ReadFromXml(
            XmlReader reader, 
            IdentifiableHeader header)
        {
            // The base reads its part first, and the three lists are then cleared. Re-reading an
            // instance therefore replaces its content instead of appending to it.
            base.ReadFromXml(reader,header);
            Sup.Clear();
            Sub.Clear();
            MixedContent.ClearStringContent();

            // The loop runs while the reader is on an element, text or CDATA node. After
            // ReadString, the switch inspects the node the reader moved to. For example, with "m"
            // followed by a SUP element holding "2", "m" goes to mixed content, then the switch
            // sees SUP and adds "2" to Sup.
            while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA) {
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA) {
                    MixedContent.AddStringContent(reader.ReadString());
                }
                switch (reader.LocalName) {
                    case "SUP": {
                        string valueElement1 = reader.ReadElementContentAsString();
                        Sup.Add(valueElement1);
                        break;
                    }
                    case "SUB": {
                        string valueElement2 = reader.ReadElementContentAsString();
                        Sub.Add(valueElement2);
                        break;
                    }
                    // Any other element, including an end tag reached after text, stops reading
                    // and leaves the reader positioned there for the caller.
                    default:
                        return;
                }
            }
        }

        public 
        override 
        void 
        WriteToXml(
            XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Plain-text entries are written without a wrapper. Every other entry is enclosed in a
            // start and end element named by XmlElementName, and the helper writes its content in
            // between.
            if(this.mixedContent != null) {
                foreach (var mixedElem in this.mixedContent) {
                    if (mixedElem.ArAttribute != "MixedContent") {
                        writer.WriteStartElement(mixedElem.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(mixedElem, writer);
                    if (mixedElem.ArAttribute != "MixedContent") {
                        writer.WriteEndElement();
                    }
                }
            }


        }
		#endregion
	}
}
