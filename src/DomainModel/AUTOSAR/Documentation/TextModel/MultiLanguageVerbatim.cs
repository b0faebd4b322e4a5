using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    [ContextID(101, 100, 167)]
    [DataContract(IsReference = true)]
    public class MultiLanguageVerbatim : ARObject, IMultiLanguageVerbatim 
    {
        #region Descriptors
        
        #region AllowBreak
        ///<summary>Property descriptor member for <see cref="AllowBreak"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> allowBreakDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="AllowBreak" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> AllowBreak
        {
            
            get
            {
                allowBreakDescriptor = allowBreakDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.allowBreakDescriptor.IsInitialized)
                {
                    this.allowBreakDescriptor.Initialize(this, AllowBreakStatic, true, false, delegate(string value)
                               {
                               	return value.StringConfirmsPattern("(for NMTOKEN)?");
                               });
                }
                return this.allowBreakDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #AllowBreak}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AllowBreakStatic
        {
            get { return MultiLanguageVerbatimStatic.AllowBreak ?? (MultiLanguageVerbatimStatic.AllowBreak = new PrimitiveDescriptorStatic("AllowBreak")); }
        }
        
        #endregion
        
        #region Float_
        ///<summary>Property descriptor member for <see cref="Float_"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<FloatEnum> float_Descriptor;
        
        /** <summary>Provides access to the following entity: <see cref="Float_" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<FloatEnum> Float_
        {
            
            get
            {
                float_Descriptor = float_Descriptor ?? new PrimitiveDescriptor<FloatEnum>();
                if (!this.float_Descriptor.IsInitialized)
                {
                    this.float_Descriptor.Initialize(this, Float_Static, true, false);
                }
                return this.float_Descriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #Float_}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Float_Static
        {
            get { return MultiLanguageVerbatimStatic.Float_ ?? (MultiLanguageVerbatimStatic.Float_ = new PrimitiveDescriptorStatic("Float_")); }
        }
        
        #endregion
        
        #region HelpEntry
        ///<summary>Property descriptor member for <see cref="HelpEntry"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> helpEntryDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="HelpEntry" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.helpEntryDescriptor.IsInitialized)
                {
                    this.helpEntryDescriptor.Initialize(this, HelpEntryStatic, true, false);
                }
                return this.helpEntryDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #HelpEntry}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HelpEntryStatic
        {
            get { return MultiLanguageVerbatimStatic.HelpEntry ?? (MultiLanguageVerbatimStatic.HelpEntry = new PrimitiveDescriptorStatic("HelpEntry")); }
        }
        
        #endregion
        
        #region Pgwide
        ///<summary>Property descriptor member for <see cref="Pgwide"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<PgwideEnum> pgwideDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="Pgwide" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<PgwideEnum> Pgwide
        {
            
            get
            {
                pgwideDescriptor = pgwideDescriptor ?? new PrimitiveDescriptor<PgwideEnum>();
                if (!this.pgwideDescriptor.IsInitialized)
                {
                    this.pgwideDescriptor.Initialize(this, PgwideStatic, true, false);
                }
                return this.pgwideDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #Pgwide}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PgwideStatic
        {
            get { return MultiLanguageVerbatimStatic.Pgwide ?? (MultiLanguageVerbatimStatic.Pgwide = new PrimitiveDescriptorStatic("Pgwide")); }
        }
        
        #endregion
        
        #region L5
        ///<summary>List descriptor field for the <see cref="L5"/> property.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<ILVerbatim, LVerbatim> l5Descriptor;
        
        /** <summary>Provides access to the following entity: <see cref="L5" /></summary>
        
        <remarks>Upper Multiplicity: 255</remarks>
        
        <remarks>Lower Multiplicity: 1</remarks> */
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ILVerbatim> L5
        {
            
            get
            {
                l5Descriptor = l5Descriptor ?? new CreateableListDescriptor<ILVerbatim, LVerbatim>();
                if (!this.l5Descriptor.IsInitialized)
                {
                    this.l5Descriptor.Initialize(this, L5Static, delegate()
                     {
                     	return new LVerbatim(this);
                     }, true, 1, 255, false);
                }
                return this.l5Descriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #L5}.</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic L5Static
        {
            get { return MultiLanguageVerbatimStatic.L5 ?? (MultiLanguageVerbatimStatic.L5 = new ListDescriptorStatic("L5")); }
        }
        
        #endregion
        
        #region VariationPoint
        ///<summary>Property descriptor member for <see cref="VariationPoint"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="VariationPoint" /></summary> */
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, delegate()
                     {
                     	return new VariationPoint(this);
                     }, true, false, null, null);
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #VariationPoint}.</summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get { return MultiLanguageVerbatimStatic.VariationPoint ?? (MultiLanguageVerbatimStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
        }
        
        #endregion
        
        #region Si
        ///<summary>Property descriptor member for <see cref="Si"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> siDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="Si" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.siDescriptor.IsInitialized)
                {
                    this.siDescriptor.Initialize(this, SiStatic, true, false, delegate(string value)
                               {
                               	return value.StringConfirmsPattern("(for NMTOKENS)?");
                               });
                }
                return this.siDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #Si}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic
        {
            get { return MultiLanguageVerbatimStatic.Si ?? (MultiLanguageVerbatimStatic.Si = new PrimitiveDescriptorStatic("Si")); }
        }
        
        #endregion
        
        #region View
        ///<summary>Property descriptor member for <see cref="View"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> viewDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="View" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.viewDescriptor.IsInitialized)
                {
                    this.viewDescriptor.Initialize(this, ViewStatic, true, false, delegate(string value)
                               {
                               	return value.StringConfirmsPattern("((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?");
                               });
                }
                return this.viewDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #View}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic
        {
            get { return MultiLanguageVerbatimStatic.View ?? (MultiLanguageVerbatimStatic.View = new PrimitiveDescriptorStatic("View")); }
        }
        
        #endregion
        
        #region Break_
        ///<summary>Property descriptor member for <see cref="Break_"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;
        
        /** <summary>Provides access to the following entity: <see cref="Break_" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!this.break_Descriptor.IsInitialized)
                {
                    this.break_Descriptor.Initialize(this, Break_Static, true, false);
                }
                return this.break_Descriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #Break_}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static
        {
            get { return MultiLanguageVerbatimStatic.Break_ ?? (MultiLanguageVerbatimStatic.Break_ = new PrimitiveDescriptorStatic("Break_")); }
        }
        
        #endregion
        
        #region KeepWithPrevious
        ///<summary>Property descriptor member for <see cref="KeepWithPrevious"/>.</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;
        
        /** <summary>Provides access to the following entity: <see cref="KeepWithPrevious" /></summary> */
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!this.keepWithPreviousDescriptor.IsInitialized)
                {
                    this.keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic, true, false);
                }
                return this.keepWithPreviousDescriptor;
            }
        }
        
        /// <summary>Descriptor which describes the properties of {@link #KeepWithPrevious}.</summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic
        {
            get { return MultiLanguageVerbatimStatic.KeepWithPrevious ?? (MultiLanguageVerbatimStatic.KeepWithPrevious = new PrimitiveDescriptorStatic("KeepWithPrevious")); }
        }
        
        #endregion
        #endregion
        
        [GeneratedCode("AR", "")]
        public MultiLanguageVerbatim(BaseElement owner)
           : base(owner)
        {}
        
        [GeneratedCode("AR", "")]
        protected MultiLanguageVerbatim(MultiLanguageVerbatim source, IBaseElement newOwner, ICopyProtocol copyProtocol)
           : base(source, newOwner, copyProtocol)
        {}
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultiLanguageVerbatim(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XAttribute attribute;
            #region Si
            attribute = node.Attribute("SI");
            if (attribute != null)
            {
                this.Si.Set(attribute.Value);
            }
            else if(clearNonSplits)
            {
                this.Si.Set(null);
            }
            #endregion
            #region View
            attribute = node.Attribute("VIEW");
            if (attribute != null)
            {
                this.View.Set(attribute.Value);
            }
            else if(clearNonSplits)
            {
                this.View.Set(null);
            }
            #endregion
            #region Break_
            attribute = node.Attribute("BREAK");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.Break);
                        break;
                    case "NO-BREAK":
                        this.Break_.Set(ChapterEnumBreakEnum.NoBreak);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            #endregion
            #region KeepWithPrevious
            attribute = node.Attribute("KEEP-WITH-PREVIOUS");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.Keep);
                        break;
                    case "NO-KEEP":
                        this.KeepWithPrevious.Set(KeepWithPreviousEnum.NoKeep);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            #endregion
            #region AllowBreak
            attribute = node.Attribute("ALLOW-BREAK");
            if (attribute != null)
            {
                this.AllowBreak.Set(attribute.Value);
            }
            else if(clearNonSplits)
            {
                this.AllowBreak.Set(null);
            }
            #endregion
            #region Float_
            attribute = node.Attribute("FLOAT");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "FLOAT":
                        this.Float_.Set(FloatEnum.FLOAT);
                        break;
                    case "NO-FLOAT":
                        this.Float_.Set(FloatEnum.NO_FLOAT);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Float_.Set(FloatEnum.Undefined);
            }
            #endregion
            #region HelpEntry
            attribute = node.Attribute("HELP-ENTRY");
            if (attribute != null)
            {
                this.HelpEntry.Set(attribute.Value);
            }
            else if(clearNonSplits)
            {
                this.HelpEntry.Set(null);
            }
            #endregion
            #region Pgwide
            attribute = node.Attribute("PGWIDE");
            if (attribute != null)
            {
                switch (attribute.Value)
                {
                    case "NO-PGWIDE":
                        this.Pgwide.Set(PgwideEnum.NoPgwide);
                        break;
                    case "PGWIDE":
                        this.Pgwide.Set(PgwideEnum.Pgwide);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Pgwide.Set(PgwideEnum.Undefined);
            }
            #endregion
            #region L5
            var i = clearNonSplits ? 0 : this.L5.Count;
            foreach (XElement childNode in node.Elements(node.Name.Namespace + "L-5"))
            {
                if (this.L5.Count == i)
                {
                    ((ARObject)this.L5.AddNew()).ReadFromXml(childNode, ref atElement, protocol);
                }
                else
                {
                    ((ARObject)this.L5.ElementAt(i)).ReadFromXml(childNode, ref atElement, protocol);
                }
                i++;
            }
            while (clearNonSplits && this.L5.Count > i)
            {
                this.L5.Last().Delete();
            }
            #endregion
            #region VariationPoint
            XElement childNode1 = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (childNode1 != null)
            {
                if(this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(childNode1, ref atElement, protocol);
            }
            else if(clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
            #endregion
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            #region L5
            if (this.L5.Count > 0 & writeNonSplits)
            {
                foreach (ILVerbatim item in this.L5)
                {
                    writer.WriteStartElement("L-5");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion
            #region VariationPoint
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && (splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            #endregion
        }

        [GeneratedCode("ARXML", "")]
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            #region Si
            if(!string.IsNullOrEmpty(this.Si.Value))
            {
                writer.WriteAttributeString("SI", this.Si.Value);
            }
            #endregion
            #region View
            if(!string.IsNullOrEmpty(this.View.Value))
            {
                writer.WriteAttributeString("VIEW", this.View.Value);
            }
            #endregion
            #region Break_
            switch (this.Break_.Value)
            {
                case ChapterEnumBreakEnum.Break:
                    writer.WriteAttributeString("BREAK", "BREAK");
                    break;
                case ChapterEnumBreakEnum.NoBreak:
                    writer.WriteAttributeString("BREAK", "NO-BREAK");
                    break;
            }
            #endregion
            #region KeepWithPrevious
            switch (this.KeepWithPrevious.Value)
            {
                case KeepWithPreviousEnum.Keep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
                    break;
                case KeepWithPreviousEnum.NoKeep:
                    writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
                    break;
            }
            #endregion
            #region AllowBreak
            if(!string.IsNullOrEmpty(this.AllowBreak.Value))
            {
                writer.WriteAttributeString("ALLOW-BREAK", this.AllowBreak.Value);
            }
            #endregion
            #region Float_
            switch (this.Float_.Value)
            {
                case FloatEnum.FLOAT:
                    writer.WriteAttributeString("FLOAT", "FLOAT");
                    break;
                case FloatEnum.NO_FLOAT:
                    writer.WriteAttributeString("FLOAT", "NO-FLOAT");
                    break;
            }
            #endregion
            #region HelpEntry
            if(!string.IsNullOrEmpty(this.HelpEntry.Value))
            {
                writer.WriteAttributeString("HELP-ENTRY", this.HelpEntry.Value);
            }
            #endregion
            #region Pgwide
            switch (this.Pgwide.Value)
            {
                case PgwideEnum.NoPgwide:
                    writer.WriteAttributeString("PGWIDE", "NO-PGWIDE");
                    break;
                case PgwideEnum.Pgwide:
                    writer.WriteAttributeString("PGWIDE", "PGWIDE");
                    break;
            }
            #endregion
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Si))
            {
                this.Si.Set(null);
            }
            if (!splitKeyList.Contains(this.View))
            {
                this.View.Set(null);
            }
            if (!splitKeyList.Contains(this.Break_))
            {
                this.Break_.Set(ChapterEnumBreakEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.KeepWithPrevious))
            {
                this.KeepWithPrevious.Set(KeepWithPreviousEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.AllowBreak))
            {
                this.AllowBreak.Set(null);
            }
            if (!splitKeyList.Contains(this.Float_))
            {
                this.Float_.Set(FloatEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.HelpEntry))
            {
                this.HelpEntry.Set(null);
            }
            if (!splitKeyList.Contains(this.Pgwide))
            {
                this.Pgwide.Set(PgwideEnum.Undefined);
            }
            if (!splitKeyList.Contains(this.L5))
            {
                this.L5.Clear();
            }
            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) |
                    ((!splitKeyList.Contains("SI") && node.Attribute("SI") != null) |
                    (!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null) |
                    (!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null) |
                    (!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null) |
                    (!splitKeyList.Contains("ALLOW-BREAK") && node.Attribute("ALLOW-BREAK") != null) |
                    (!splitKeyList.Contains("FLOAT") && node.Attribute("FLOAT") != null) |
                    (!splitKeyList.Contains("HELP-ENTRY") && node.Attribute("HELP-ENTRY") != null) |
                    (!splitKeyList.Contains("PGWIDE") && node.Attribute("PGWIDE") != null) |
                    (!splitKeyList.Contains("L-5") && node.Element(node.Name.Namespace + "L-5") != null) |
                    (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null));
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) |
                    ((!(splitKeyList.Contains(this.Si)) && this.Si.Value != null) |
                    (!(splitKeyList.Contains(this.View)) && this.View.Value != null) |
                    (!(splitKeyList.Contains(this.Break_)) && this.Break_.Value != ChapterEnumBreakEnum.Undefined) |
                    (!(splitKeyList.Contains(this.KeepWithPrevious)) && this.KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined) |
                    (!(splitKeyList.Contains(this.AllowBreak)) && this.AllowBreak.Value != null) |
                    (!(splitKeyList.Contains(this.Float_)) && this.Float_.Value != FloatEnum.Undefined) |
                    (!(splitKeyList.Contains(this.HelpEntry)) && this.HelpEntry.Value != null) |
                    (!(splitKeyList.Contains(this.Pgwide)) && this.Pgwide.Value != PgwideEnum.Undefined) |
                    (!(splitKeyList.Contains(this.L5)) && this.L5.Any()) |
                    (!(splitKeyList.Contains(this.VariationPoint)) && this.VariationPoint.Value != null));
        }
    }
}
