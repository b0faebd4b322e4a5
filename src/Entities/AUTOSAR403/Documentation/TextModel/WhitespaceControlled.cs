using System;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core.Collections;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>This abstract class WhitespaceControlled.</summary>
    [ContextIDAttribute(101, 100, 170)]
    public abstract class WhitespaceControlled : ARObject, IWhitespaceControlled
    {
        #region parameters from model
        #region XmlReaderParameters
        #endregion
        #region XmlWriterParameters
        #endregion
        #endregion

        #region constructors and cloning
	/// <summary>
	/// Parameterless constructor kept for the ORM, which must be able to instantiate the type when
	/// loading it from the database. It sets no owner, so application code should use the owner or
	/// cloning constructor instead. The Obsolete attribute makes any direct call show up as a
	/// compiler warning.
	/// </summary>
	[Obsolete("Only ORM purposes")]
        protected WhitespaceControlled()
        {
            // EMPTY!
        } 

        /// <summary> Constructor which sets the owner. </summary>
        /// <param name="owner">Owner of the object.</param>
        public WhitespaceControlled(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary> Cloning Constructor. </summary>
        /// <param name="source">Source object for values.</param>
        /// <param name="newOwner">The new owner for the clone</param>
        /// <param name="copyProtocol">The operation which initializes the new object.</param>
        protected WhitespaceControlled(WhitespaceControlled source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region methods from AttributeGroup: WhitespaceControlled.attlist

        #endregion

        #region element
		
        #endregion

    }
}
