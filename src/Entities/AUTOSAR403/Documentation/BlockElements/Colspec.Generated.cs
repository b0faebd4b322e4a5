using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// Specification of a table column.
    /// </summary>
    [ContextID(101, 100, 194)]
    [Persistent]
    public class Colspec : ARObject, IColspec
    {
        /// <summary>
        /// Default constructor for the Colspec class.
        /// </summary>
        /// <remarks>Only here for testing and Open Access purposes - should never be used directly</remarks>
        [Obsolete("Only ORM purposes")]
        protected Colspec()
        {

        }

        /// <summary>
        /// Standard Constructor for the Colspec class.
        /// </summary>
        /// <param name="owner">Owner of this element. Should implement IBaseElement.</param>
        public Colspec(BaseElement owner) : base(owner)
        {

        }

        /// <summary>
        /// Copy-Constructor for the Colspec class.
        /// </summary>
        /// <param name="source">The source element for copying.</param>
        /// <param name="newOwner">The new owner of this element.</param>
        /// <param name="copyProtocol">The copy protocol which contains the reference list.</param>
        protected Colspec(Colspec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {

        }

        /// <summary>
        /// Optional specification of horizontal alignment of text within this column.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<AlignEnum> Align
        {
            get
            {
                // The descriptor is built on first access and cached; it reads and writes through
                // the static accessors so that state-manager tracking is kept.
                if (this.alignDescriptor == null)
                {
                    // Alignment has no checks, since the enum type already limits which values it
                    // can hold.
                    var checks = new PrimitiveDescriptor<AlignEnum>.Checks();
                    this.alignDescriptor = new PrimitiveDescriptor<AlignEnum>(
                        "Align",
                        this,
                        x => OpenAccessEnhancedGetalign((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetalign((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.alignDescriptor;
            }
        }

        /// <summary>
        /// Column name. Used for referencing.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colname
        {
            get
            {
                if (this.colnameDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Values are limited in length to fit the database column of size
                    // DBColumnSizeNormal.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    this.colnameDescriptor = new PrimitiveDescriptor<string>(
                        "Colname",
                        this,
                        x => OpenAccessEnhancedGetcolname((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetcolname((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.colnameDescriptor;
            }
        }

        /// <summary>
        /// Column number. Value must be unique and not referenced by another Colspec.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colnum
        {
            get
            {
                if (this.colnumDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    this.colnumDescriptor = new PrimitiveDescriptor<string>(
                        "Colnum",
                        this,
                        x => OpenAccessEnhancedGetcolnum((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetcolnum((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.colnumDescriptor;
            }
        }

        /// <summary>
        /// Optional separator to the right of the specific column.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colsep
        {
            get
            {
                if (this.colsepDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Only an empty value or a single 0 or 1 passes; the length check after it is
                    // also applied.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    this.colsepDescriptor = new PrimitiveDescriptor<string>(
                        "Colsep",
                        this,
                        x => OpenAccessEnhancedGetcolsep((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetcolsep((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.colsepDescriptor;
            }
        }

        /// <summary>
        /// Differently as in ARXML standard it must specify a table width even if there is just one column.
        /// Width of the specific column or column segment in arbitrary units. The total table width is set to 100 
        /// percent automatically or this could be influenced by the procesing software.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Colwidth
        {
            get
            {
                if (this.colwidthDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    this.colwidthDescriptor = new PrimitiveDescriptor<string>(
                        "Colwidth",
                        this,
                        x => OpenAccessEnhancedGetcolwidth((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetcolwidth((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.colwidthDescriptor;
            }
        }

        /// <summary>
        /// Optional separator below the specific column.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Rowsep
        {
            get
            {
                if (this.rowsepDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Same rule as Colsep: an empty value or a single 0 or 1.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-1])?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
                    this.rowsepDescriptor = new PrimitiveDescriptor<string>(
                        "Rowsep",
                        this,
                        x => OpenAccessEnhancedGetrowsep((Colspec)x),
                        (x,v) => OpenAccessEnhancedSetrowsep((Colspec)x, v),
                        checks,
                        true,
                        false);
                }

                return this.rowsepDescriptor;
            }
        }

        /// <summary>
        /// Create a copy of this document element
        /// </summary>
        /// <param name="newOwner">the new owner of the copy</param>
        /// <param name="copyProtocol">the copy protocol</param>
        /// <returns>the copy of this element as a BaseElement</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor passes the copy protocol to the base, which handles the
            // references; this class adds nothing of its own to copy.
            return new Colspec(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// read attributes
        /// </summary>
        /// <param name="reader">xmlreader</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            // Every attribute is reset before it is read, so an attribute absent from the element
            // leaves no value behind from an earlier read.
            this.Align.Set(AlignEnum.__UNDEFINED__);
            if (reader.MoveToAttribute("ALIGN"))
            {
                // An ALIGN value other than these four names, or one in different case, leaves the
                // alignment at __UNDEFINED__.
                switch (reader.Value)
                {
                    case("CENTER"): this.Align.Set(AlignEnum.CENTER); break;
                    case("JUSTIFY"): this.Align.Set(AlignEnum.JUSTIFY); break;
                    case("LEFT"): this.Align.Set(AlignEnum.LEFT); break;
                    case("RIGHT"): this.Align.Set(AlignEnum.RIGHT); break;
                }
            }
            this.Colname.Set(null);
            if (reader.MoveToAttribute("COLNAME"))
            {
                // The raw text is stored without being checked here; the descriptor checks apply
                // to it separately.
                this.Colname.Set(reader.Value);
            }
            this.Colnum.Set(null);
            if (reader.MoveToAttribute("COLNUM"))
            {
                this.Colnum.Set(reader.Value);
            }
            this.Colsep.Set(null);
            if (reader.MoveToAttribute("COLSEP"))
            {
                this.Colsep.Set(reader.Value);
            }
            this.Colwidth.Set(null);
            if (reader.MoveToAttribute("COLWIDTH"))
            {
                this.Colwidth.Set(reader.Value);
            }
            this.Rowsep.Set(null);
            if (reader.MoveToAttribute("ROWSEP"))
            {
                this.Rowsep.Set(reader.Value);
            }
        }

        /// <summary>
        /// ReadXmlAttributes
        /// </summary>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);

            // Mirrors the XmlReader overload and must be kept in step with it: each attribute is
            // reset, then set only if the key is present.
            this.Align.Set(AlignEnum.__UNDEFINED__);
            string attrValue;
            if (attributes.TryGetValue("ALIGN", out attrValue))
            {
                // Unrecognized values stay __UNDEFINED__, as in the reader overload.
                switch (attrValue)
                {
                    case("CENTER"): this.Align.Set(AlignEnum.CENTER); break;
                    case("JUSTIFY"): this.Align.Set(AlignEnum.JUSTIFY); break;
                    case("LEFT"): this.Align.Set(AlignEnum.LEFT); break;
                    case("RIGHT"): this.Align.Set(AlignEnum.RIGHT); break;
                }
            }
            this.Colname.Set(null);
            if (attributes.TryGetValue("COLNAME", out attrValue))
            {
                this.Colname.Set(attrValue);
            }
            this.Colnum.Set(null);
            if (attributes.TryGetValue("COLNUM", out attrValue))
            {
                this.Colnum.Set(attrValue);
            }
            this.Colsep.Set(null);
            if (attributes.TryGetValue("COLSEP", out attrValue))
            {
                this.Colsep.Set(attrValue);
            }
            this.Colwidth.Set(null);
            if (attributes.TryGetValue("COLWIDTH", out attrValue))
            {
                this.Colwidth.Set(attrValue);
            }
            this.Rowsep.Set(null);
            if (attributes.TryGetValue("ROWSEP", out attrValue))
            {
                this.Rowsep.Set(attrValue);
            }
        }

        /// <summary>
        /// write attributes
        /// </summary>
        /// <param name="writer">xmlwriter</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);

            // __UNDEFINED__ and any other value not listed write no ALIGN attribute, so an
            // undefined alignment reads back as undefined.
            switch(OpenAccessEnhancedGetalign(this))
            {
                case(AlignEnum.CENTER): 
                writer.WriteAttributeString("ALIGN", "CENTER");
                break;    
                case(AlignEnum.JUSTIFY): 
                writer.WriteAttributeString("ALIGN", "JUSTIFY");
                break;    
                case(AlignEnum.LEFT): 
                writer.WriteAttributeString("ALIGN", "LEFT");
                break;    
                case(AlignEnum.RIGHT): 
                writer.WriteAttributeString("ALIGN", "RIGHT");
                break;    
            }
            // Null and empty strings are both left out of the output, so an empty value is read
            // back as null.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcolname(this)))
            {    
                writer.WriteAttributeString("COLNAME", OpenAccessEnhancedGetcolname(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcolnum(this)))
            {    
                writer.WriteAttributeString("COLNUM", OpenAccessEnhancedGetcolnum(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcolsep(this)))
            {    
                writer.WriteAttributeString("COLSEP", OpenAccessEnhancedGetcolsep(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcolwidth(this)))
            {    
                writer.WriteAttributeString("COLWIDTH", OpenAccessEnhancedGetcolwidth(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetrowsep(this)))
            {    
                writer.WriteAttributeString("ROWSEP", OpenAccessEnhancedGetrowsep(this));
            }
		}

        /// <summary>
        /// Optional specification of horizontal alignment of text within this column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AlignEnum OpenAccessEnhancedGetalign(Colspec owner)
        {
            // A field that is not yet loaded is fetched through the state manager; with no flags,
            // no state manager, or a loaded field, the plain field is read.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return (AlignEnum)stateManager.GetField(owner, managedFieldIndex, (int)owner.align);
                }
            }
            return owner.align;
        }

        /// <summary>
        /// Optional specification of horizontal alignment of text within this column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetalign(Colspec owner, AlignEnum value)
        {
            // Writes go through the state manager when one is attached so the change is tracked
            // for the database; otherwise the field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;

                    // Both the old and the new value are passed, in their int form because the
                    // field is stored as an int.
                    stateManager.SetField(owner, managedFieldIndex, (int)owner.align, (int)value);
                }
                else
                    owner.align = value;
            }
            else
                owner.align = value;
        }

        /// <summary>
        /// Column name. Used for referencing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcolname(Colspec owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return stateManager.GetStringField(owner, managedFieldIndex, owner.colname);
                }
            }
            return owner.colname;
        }

        /// <summary>
        /// Column name. Used for referencing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcolname(Colspec owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;

                    stateManager.SetStringField(owner, managedFieldIndex, owner.colname, value);
                }
                else
                    owner.colname = value;
            }
            else
                owner.colname = value;
        }

        /// <summary>
        /// Column number. Value must be unique and not referenced by another Colspec.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcolnum(Colspec owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return stateManager.GetStringField(owner, managedFieldIndex, owner.colnum);
                }
            }
            return owner.colnum;
        }

        /// <summary>
        /// Column number. Value must be unique and not referenced by another Colspec.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcolnum(Colspec owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    
                    stateManager.SetStringField(owner, managedFieldIndex, owner.colnum, value);
                }
                else
                    owner.colnum = value;
            }
            else
                owner.colnum = value;
        }

        /// <summary>
        /// Optional separator to the right of the specific column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcolsep(Colspec owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return stateManager.GetStringField(owner, managedFieldIndex, owner.colsep);
                }
            }
            return owner.colsep;
        }

        /// <summary>
        /// Optional separator to the right of the specific column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcolsep(Colspec owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;

                    stateManager.SetStringField(owner, managedFieldIndex, owner.colsep, value);
                }
                else
                    owner.colsep = value;
            }
            else
                owner.colsep = value;
        }

        /// <summary>
        /// Differently as in ARXML standard it must specify a table width even if there is just one column.
        /// Width of the specific column or column segment in arbitrary units. The total table width is set to 100 
        /// percent automatically or this could be influenced by the procesing software.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcolwidth(Colspec owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return stateManager.GetStringField(owner, managedFieldIndex, owner.colwidth);
                }
            }
            return owner.colwidth;
        }

        /// <summary>
        /// Differently as in ARXML standard it must specify a table width even if there is just one column.
        /// Width of the specific column or column segment in arbitrary units. The total table width is set to 100 
        /// percent automatically or this could be influenced by the procesing software.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcolwidth(Colspec owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;

                    stateManager.SetStringField(owner, managedFieldIndex, owner.colwidth, value);
                }
                else
                    owner.colwidth = value;
            }
            else
                owner.colwidth = value;
        }

        /// <summary>
        /// Optional separator below the specific column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrowsep(Colspec owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.IsLoaded(owner, managedFieldIndex))
                        return stateManager.GetStringField(owner, managedFieldIndex, owner.rowsep);
                }
            }
            return owner.rowsep;
        }

        /// <summary>
        /// Optional separator below the specific column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrowsep(Colspec owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Register current field index
                    int managedFieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;

                    stateManager.SetStringField(owner, managedFieldIndex, owner.rowsep, value);
                }
                else
                    owner.rowsep = value;
            }
            else
                owner.rowsep = value;
        }

        /// <summary>
        /// Optional specification of horizontal alignment of text within this column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private AlignEnum align;

        /// <summary>
        /// Optional specification of horizontal alignment of text within this column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<AlignEnum> alignDescriptor;
        /// <summary>
        /// Column name. Used for referencing.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private string colname;

        /// <summary>
        /// Column name. Used for referencing.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<string> colnameDescriptor;
        /// <summary>
        /// Column number. Value must be unique and not referenced by another Colspec.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private string colnum;

        /// <summary>
        /// Column number. Value must be unique and not referenced by another Colspec.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<string> colnumDescriptor;
        /// <summary>
        /// Optional separator to the right of the specific column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private string colsep;

        /// <summary>
        /// Optional separator to the right of the specific column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<string> colsepDescriptor;
        /// <summary>
        /// Differently as in ARXML standard it must specify a table width even if there is just one column.
        /// Width of the specific column or column segment in arbitrary units. The total table width is set to 100 
        /// percent automatically or this could be influenced by the procesing software.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private string colwidth;

        /// <summary>
        /// Differently as in ARXML standard it must specify a table width even if there is just one column.
        /// Width of the specific column or column segment in arbitrary units. The total table width is set to 100 
        /// percent automatically or this could be influenced by the procesing software.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<string> colwidthDescriptor;
        /// <summary>
        /// Optional separator below the specific column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private string rowsep;

        /// <summary>
        /// Optional separator below the specific column.
        /// </summary>
           [EditorBrowsable(EditorBrowsableState.Never)]
        private IPrimitiveDescriptor<string> rowsepDescriptor;
		
        #region OpenAccess Section
        /// <summary>
        /// @exclude
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// @exclude
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the global field number into this class's
            // slot; any number outside 0 to 5 belongs to a base class and is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The enum is stored as an int field, so the value is cast back here and cast
                    // to int when provided.
                    this.align = (AlignEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.colname = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.colnum = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.colsep = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this.colwidth = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    this.rowsep = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField; both switches must
            // list the same slots for the same fields.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int)this.align);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.colname);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.colnum);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.colsep);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.colwidth);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.rowsep);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Colspec();
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Colspec()
        {
            // The slot count must equal the number of fields below and the case labels in
            // ReplaceField and ProvideField; adding a persisted field means raising it here, in
            // OpenAccessEnhancedGetManagedFieldCount, and in both switches together.
            OpenAccessEnhancedSlotCount = 6;
            // Own fields are numbered after every field the base class manages, so a field's
            // global index is its slot plus this count. For example, if the base class manages 10
            // fields, colname is field 11 and rowsep is field 15.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Each array position is the slot number used by the getters, setters and switches, so
            // the order align, colname, colnum, colsep, colwidth, rowsep must not change.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("align", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Align");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("colname", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Colname");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("colnum", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Colnum");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("colsep", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Colsep");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("colwidth", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Colwidth");
            fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Colspec).GetField("rowsep", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Rowsep");

            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject); // Base Class
            Type addByInterface = null;
            // Registration pairs this type with its base so loaded rows can be created through
            // OpenAccessEnhancedCreateInstance, which calls the parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Colspec), addByInterface, fields, 
                baseType, OpenAccessEnhancedCreateInstance);

        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses add their own fields after this total, so it must include the six fields
            // declared here.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // A new instance is bound to the state manager and has its flags set before being
            // returned, so its getters and setters go through the state manager from the start.
            Colspec result = new Colspec();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Colspec result = new Colspec();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// @exclude
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields are adjusted after the base clone, so the descriptor fields are carried
            // over as they stand in the source object.
            Colspec result = (Colspec)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }

        #endregion       

    }
}
