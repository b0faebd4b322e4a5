/*
 * MultidimensionalTime is an entity holding two optional integers, cseCode and cseCodeFactor, each
 * exposed through a primitive descriptor that is built on first use, and it moves them to and from
 * XML. Reading runs the base reader first, then resets each value to null and fills it only if its
 * element comes next, so CSE-CODE is looked for before CSE-CODE-FACTOR. Writing keeps that order
 * after the base writer and emits an element only for a value that is set. Copying goes through
 * CreateElementForCopy, which calls the protected copy constructor.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// General entity class that implements <see cref="IMultidimensionalTime">IMultidimensionalTime</see>.
    /// </summary>
    [ContextID(101, 100, 155)]
    [Telerik.OpenAccess.Persistent]
    public partial class MultidimensionalTime : ARObject, IMultidimensionalTime
    {
        /// <summary>
		/// ORM use only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MultidimensionalTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of class <c>MultidimensionalTime</c>.
        /// </summary>
        /// <param name="owner">
        /// The owner element of the entity to be created.
        /// </param>
        public MultidimensionalTime(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">
        /// The source object to copy from.
        /// </param>
        /// <param name="newOwner">
        /// The owner of the new entity.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol object controls the copy process.
        /// </param>
        protected MultidimensionalTime(MultidimensionalTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
                
        /// <summary>
        /// Gets the descriptor for the `cseCode` role.
        /// </summary>
        /// <value>
        /// A <see cref="IPrimitiveDescriptor{System.Nullable{int}}">IPrimitiveDescriptor&lt;System.Nullable&lt;int&gt;&gt;</see> instance.
        /// </value>
        [UncheckedGetter]
		public IPrimitiveDescriptor<int?> CseCode
        {
            get
            {
                // The descriptor is built on the first access and cached in the field, so later
                // calls return the same instance.
                if (cseCodeDescriptor == null)
					{
						var cseCodeCheck = new PrimitiveDescriptor<int?>.Checks();
						// The getter and setter lambdas cast the owner back to
						// MultidimensionalTime and reach the value through the OpenAccessEnhanced
						// accessors rather than the field itself.
						var cseCodeDescr = new PrimitiveDescriptor<int?>(
							"CseCode",
							this,
							owner => OpenAccessEnhancedGetcseCode((MultidimensionalTime)owner),
							(owner, value) => OpenAccessEnhancedSetcseCode((MultidimensionalTime)owner, value),
							cseCodeCheck,
							true,
							true);

						cseCodeDescriptor = cseCodeDescr;
					}

                return cseCodeDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the `cseCodeFactor` role.
        /// </summary>
        /// <value>
        /// A <see cref="IPrimitiveDescriptor{System.Nullable{int}}">IPrimitiveDescriptor&lt;System.Nullable&lt;int&gt;&gt;</see> instance.
        /// </value>
        [UncheckedGetter]
		public IPrimitiveDescriptor<int?> CseCodeFactor
        {
            get
            {
                // Built once and cached, like the CseCode descriptor.
                if (cseCodeFactorDescriptor == null)
					{
						var cseCodeFactorCheck = new PrimitiveDescriptor<int?>.Checks();
						var cseCodeFactorDescr = new PrimitiveDescriptor<int?>(
							"CseCodeFactor",
							this,
							owner => OpenAccessEnhancedGetcseCodeFactor((MultidimensionalTime)owner),
							(owner, value) => OpenAccessEnhancedSetcseCodeFactor((MultidimensionalTime)owner, value),
							cseCodeFactorCheck,
							true,
							true);

						cseCodeFactorDescriptor = cseCodeFactorDescr;
					}

                return cseCodeFactorDescriptor;
            }
        }

        #region closed section

		/// <summary>
		/// Backing value for CseCode; null means the element was absent, and WriteToXml then writes
		/// nothing for it.
		/// </summary>
		private int? cseCode;

		/// <summary>
		/// Cache filled by the CseCode getter.
		/// </summary>
		private IPrimitiveDescriptor<System.Nullable<int>> cseCodeDescriptor;

		/// <summary>
		/// Backing value for CseCodeFactor; null leaves CSE-CODE-FACTOR out of the output.
		/// </summary>
		private int? cseCodeFactor;

		private IPrimitiveDescriptor<System.Nullable<int>> cseCodeFactorDescriptor;
       
        #endregion closed section

        #region generated section

        #region Base Element Methods

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new instance made by the protected copy constructor from this object, the
            // new owner and the copy protocol.
            return new MultidimensionalTime(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Reset first, so a value set before this call is not kept when the element is
            // missing.
            this.CseCode.Set(null);
            // If the next element has another name, nothing is consumed and CseCode stays null.
            if (reader.IsStartElement("CSE-CODE", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <CSE-CODE/>, carries no number and
                // is skipped. Any other form is parsed by ReadCustomInt.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.CseCode.Set(XmlReaderHelper.ReadCustomInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // This check runs after the CSE-CODE step, so the factor is read whether or not
            // CSE-CODE was present.
            this.CseCodeFactor.Set(null);
            if (reader.IsStartElement("CSE-CODE-FACTOR", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.CseCodeFactor.Set(XmlReaderHelper.ReadCustomInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The field is read directly. For example, a cseCode of 1200 becomes
            // <CSE-CODE>1200</CSE-CODE>, and invariant formatting keeps -5 as "-5" whatever the
            // current culture.
            if (this.cseCode.HasValue)
            {
                writer.WriteElementString("CSE-CODE", this.cseCode.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            // Written after CSE-CODE, the order ReadFromXml looks for.
            if (this.cseCodeFactor.HasValue)
            {
                writer.WriteElementString("CSE-CODE-FACTOR", this.cseCodeFactor.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        #endregion // Base Element

        #endregion // generated section
    }
}
