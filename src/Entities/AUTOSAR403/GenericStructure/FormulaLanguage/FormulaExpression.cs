/*
 * Abstract base for formula expressions whose content can be read and set as text. Subclasses
 * supply ReadableContent, TrySetReadableContent and CheckValue, and CheckReadableContent combines
 * the value check with the text. No persistent fields are declared here, so each persistence hook
 * shifts field numbers by the inherited count and passes them on to ARObject. The registration
 * supplies no instance factory.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage
{
    using System;
    using System.ComponentModel;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.NamespaceAndLibrary;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Visitors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [global::Telerik.OpenAccess.Persistent]
    [ContextIDAttribute(101, 100, 142)]
    public abstract class FormulaExpression : ARObject, IFormulaExpression
    {
        public abstract string ReadableContent();

        public abstract ElementCheckResult TrySetReadableContent(string value);

        public abstract ElementCheckResult CheckValue();

        /// <summary>
        /// Runs CheckValue first. If its result converts to false and ReadableContent is null or
        /// empty, it returns ElementCheckResult.Empty instead, so a missing expression is reported
        /// apart from an invalid one. Otherwise the CheckValue result is returned unchanged.
        /// </summary>
        public ElementCheckResult CheckReadableContent()
        {
            ElementCheckResult result = this.CheckValue();
            if ((!(bool)result) && (string.IsNullOrEmpty(this.ReadableContent())))
            {
                return ElementCheckResult.Empty;
            }

            return result;
        }

        /// <summary>
        /// Used by the persistence layer; leaves the owner unset.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected FormulaExpression()
        {
        }

        public FormulaExpression(BaseElement owner) :
            base(owner)
        {
        }

        /// <summary>
        /// Copy constructor for subclasses; adds no state of its own.
        /// </summary>
        protected FormulaExpression(FormulaExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        #region Telerik OpenAccess ORM

        #region Persistent Fields


        #endregion

        #region Instance Member Descriptors


        #endregion

        #region Property Implementations



        #endregion

        #region Field Replacer

        /// <summary>
        /// With no own fields, every field number takes the default branch and goes to ARObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        #endregion

        #region Field Provider

        /// <summary>
        /// Same as the replacer: all field numbers are deferred to ARObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        #endregion

        #region Telerik OpenAccess Persistence Capable

        /// <summary>
        /// This class adds zero persistent slots.
        /// </summary>
        static private int OpenAccessEnhancedSlotCount = 0;

        static private int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Takes ARObject's managed field count as the offset, then registers the type with an
        /// empty field list, ARObject as persistent base and a null factory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static FormulaExpression()
        {
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] info = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            global::System.Type type1 = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            global::System.Type type2 = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FormulaExpression), type2, info, type1, null);
        }

        /// <summary>
        /// Returns exactly ARObject's count, so a subclass's own fields start numbering where
        /// ARObject's end; "new" hides the base method of the same name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns null here; creating an instance is left to a concrete subclass's override.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        /// <summary>
        /// Only casts the base clone to this type; there are no fields here to adjust.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            FormulaExpression cloned = (FormulaExpression)base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }

        #endregion

        #endregion
    }
}
