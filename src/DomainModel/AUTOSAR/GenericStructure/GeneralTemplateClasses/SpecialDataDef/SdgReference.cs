using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef
{
    ///<summary>
    /// One Sdg which refers to another one.
    /// AR-path: AUTOSAR/TOP-LEVEL-PACKAGES/PACKAGE/ELEMENTS/SDG/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD/SDG/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD-GS/SD
    ///</summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 100, 988)]
    public class SdgReference: SdgAttribute, ISdgReference
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3), GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ISdgClass> destSdgRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<uint?> lowerMultiplicityDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<uint?> upperMultiplicityDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<bool?> upperMultiplicityInfiniteDescriptor;

        ///<summary>
        /// Creates a new instance of <see cref="SdgReference"/>.
        ///</summary>
        [GeneratedCode("AR", "")]
        public SdgReference(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        static private string DefaultName
        {
            get { return "SdgReference"; }
        }


        ///<summary>
        /// Creates a new instance of <see cref="SdgReference"/>.
        ///</summary>
        [GeneratedCode("AR", "")]
        public SdgReference(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        ///<summary>
        /// Deep copy constructor for <see cref="SdgReference"/>.
        ///</summary>
        [GeneratedCode("AR", "")]
        protected SdgReference(SdgReference source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Reference to a further SDG (SDG->destination). 
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISdgClass> DestSdgRef
        {
            get
            {
                destSdgRefDescriptor = destSdgRefDescriptor ?? new ARPropertyDescriptor<ISdgClass>();
                if (!destSdgRefDescriptor.IsInitialized)
                {
                    destSdgRefDescriptor.Initialize(this, DestSdgRefStatic, true, false, false, false, null, null);
                }
                return destSdgRefDescriptor;
            }
        }

        /// <summary>
        /// Static representation of 'destSdgRefDescriptor' descriptor 
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic DestSdgRefStatic
        {
            get
            {
                return SdgReferenceStatic.DestSdgRef ?? (SdgReferenceStatic.DestSdgRef = new PropertyDescriptorStatic("DestSdgRef"));
            }
        }


        /// <summary>
        /// This aggregation specifies a lower multiplicity.
        /// 
        /// If this attribute is not there the default value 1
        /// is assumed (lowerMultiplicity=1)
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> LowerMultiplicity
        {
            get
            {
                lowerMultiplicityDescriptor = lowerMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!lowerMultiplicityDescriptor.IsInitialized)
                {
                    lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, true, false, null);
                }
                return lowerMultiplicityDescriptor;
            }
        }

        /// <summary>
        /// Static representation of 'lowerMultiplicityDescriptor' descriptor 
        ///
        /// This aggregation specifies a lower multiplicity.
        /// 
        /// If this attribute is not there the default value 1
        /// is assumed (lowerMultiplicity=1)
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic LowerMultiplicityStatic
        {
            get
            {
                return SdgReferenceStatic.LowerMultiplicity ?? (SdgReferenceStatic.LowerMultiplicity = new PrimitiveDescriptorStatic("LowerMultiplicity"));
            }
        }

        /// <summary>
        /// This aggregation specifies an upper multiplicity.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> UpperMultiplicity
        {
            get
            {
                upperMultiplicityDescriptor = upperMultiplicityDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!upperMultiplicityDescriptor.IsInitialized)
                {
                    upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, true, false, null);
                }
                return upperMultiplicityDescriptor;
            }
        }

        /// <summary>
        /// Static representation of 'upperMultiplicityDescriptor' descriptor 
        ///
        /// This aggregation specifies an upper multiplicity.
        /// </summary>
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic UpperMultiplicityStatic
        {
            get
            {
                return SdgReferenceStatic.UpperMultiplicity ?? (SdgReferenceStatic.UpperMultiplicity = new PrimitiveDescriptorStatic("UpperMultiplicity"));
            }
        }

        /// <summary>
        /// This aggregation specifies an upper multiplicity. The value 
        /// can either be a numerical value or alternatively the value
        /// &quot;true&quot;. In that case the upper multiplicity is
        /// infinite. 
        ///
        /// If no value is given for this attribute then the default of 
        /// UpperMutliplicityInfinite=false is assumed.
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> UpperMultiplicityInfinite
        {
            get
            {
                upperMultiplicityInfiniteDescriptor = upperMultiplicityInfiniteDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
                {
                    upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, true, false, null);
                }
                return upperMultiplicityInfiniteDescriptor;
            }
        }

        /// <summary>
        /// Static representation of 'upperMultiplicityInfiniteDescriptor' descriptor 
        ///
        /// This aggregation specifies an upper multiplicity. The value 
        /// can either be a numerical value or alternatively the value
        /// &quot;true&quot;. In that case the upper multiplicity is
        /// infinite. 
        ///
        /// If no value is given for this attribute then the default of 
        /// UpperMutliplicityInfinite=false is assumed.
        ///
        /// </summary>
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic UpperMultiplicityInfiniteStatic
        {
            get
            {
                return SdgReferenceStatic.UpperMultiplicityInfinite ?? (SdgReferenceStatic.UpperMultiplicityInfinite = new PrimitiveDescriptorStatic("UpperMultiplicityInfinite"));
            }
        }


        /// <summary>
        /// Creates a copy of the entity to serve as the argument for <see cref="ICopyProtocol.CreateEntityCopy"/>.
        ///</summary>
        [GeneratedCode("AR", "")]
        override public BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgReference(this, newOwner, copyProtocol);
        }


        /// <summary>
        /// Reads this instance from XML.
        ///</summary>
        [GeneratedCode("AR", "")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement itemXml;
            itemXml = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY");
            if (itemXml != null)
            {
                LowerMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(itemXml, this));
            }
            else if (clearNonSplits)
            {
                LowerMultiplicity.Set(default(uint?));
            }

            itemXml = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY");
            if (itemXml != null)
            {
                UpperMultiplicity.Set(XmlReaderHelper.ReadCustomUInt(itemXml, this));
            }
            else if (clearNonSplits)
            {
                UpperMultiplicity.Set(default(uint?));
            }

            itemXml = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE");
            if (itemXml != null)
            {
                UpperMultiplicityInfinite.Set((bool)itemXml);
            }
            else if (clearNonSplits)
            {
                UpperMultiplicityInfinite.Set(default(bool?));
            }

            itemXml = node.Element(node.Name.Namespace + "DEST-SDG-REF");
            if (itemXml != null)
            {
                DestSdgRef.Set(XmlReaderHelper.ReadObjectReferenceContent(itemXml
                    ,out string dest
                    ,out string baseName
                    ,out uint? index
                    ,out string blueprintValue)
                    ,dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits)
            {
                if (null != DestSdgRef.Value)
                    DestSdgRef.Clear();
            }
        }


        /// <summary>
        /// Writes this instance to XML.
        ///</summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            // xml elementSHORT-NAME: attribute=False aggregationSubTypeClass=False
            if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.ShortName))
            {
                if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !String.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!String.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!String.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }

            // RoleBasePath = ShortNameFragments
            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IShortNameFragment item in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // xml elementLONG-NAME: attribute=False aggregationSubTypeClass=False
            if (LongName.Value != null)
            {
                if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.LongName))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            // xml element = 'DESC' attribute=False aggregationSubTypeClass=False
            if (Desc.Value != null)
            {
                if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.Desc))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            // xml elementCATEGORY: attribute=False aggregationSubTypeClass=False
            if (!String.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.Category))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }

            // xml elementADMIN-DATA: attribute=False aggregationSubTypeClass=False
            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            // xml elementINTRODUCTION: attribute=False aggregationSubTypeClass=False
            if (Introduction.Value != null)
            {
                if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.Introduction))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            // RoleBasePath = Annotations
            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.IAnnotation item in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // xml elementLOWER-MULTIPLICITY: attribute=False aggregationSubTypeClass=False
            if (LowerMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("LOWER-MULTIPLICITY", LowerMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // xml elementUPPER-MULTIPLICITY: attribute=False aggregationSubTypeClass=False
            if (UpperMultiplicity.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY", UpperMultiplicity.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // xml elementUPPER-MULTIPLICITY-INFINITE: attribute=False aggregationSubTypeClass=False
            if (UpperMultiplicityInfinite.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("UPPER-MULTIPLICITY-INFINITE", UpperMultiplicityInfinite.Value.Value ? "true" : "false");
            }

            // xml elementDEST-SDG-REF
            if (!String.IsNullOrEmpty(DestSdgRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || null != splitKeyList && splitKeyList.Contains(this.DestSdgRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.DestSdgRef.AUTOSARReference, "DEST-SDG-REF");
                }
            }
        }


        [GeneratedCode("AR", "")]
        protected override void InternalDeleteNonSplitProperties (HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList); //delete also from the base class

            if (!splitKeyList.Contains(this.LowerMultiplicity))
            {
                LowerMultiplicity.Set(default(uint?));
            }
            if (!splitKeyList.Contains(this.UpperMultiplicity))
            {
                UpperMultiplicity.Set(default(uint?));
            }
            if (!splitKeyList.Contains(this.UpperMultiplicityInfinite))
            {
                UpperMultiplicityInfinite.Set(default(bool?));
            }
            if (!splitKeyList.Contains(this.DestSdgRef))
            {
                DestSdgRef.Clear();
            }
        }


        /// <summary>
        /// Returns whether there are any non-split properties in the XML file at hand.
        ///
        /// splitKeyList must contain all possible least XML tags for the class and its base classes.
        /// 
        /// For example:
        /// 
        /// XYZ.ArxmlDocumentSplitable   True
        ///    ...(same as above)...
        /// XYZ.ArxmlElement             True
        /// XYZ.ArxmlAttribute           True
        /// XYZ.Reference                True
        /// 
        ///</summary>
        [GeneratedCode("AR", "")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("LOWER-MULTIPLICITY") || null == node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) //simple type or boolean type
            {
                if (splitKeyList.Contains("UPPER-MULTIPLICITY") || null == node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) //simple type or boolean type
                {
                    if (splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") || null == node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) //simple type or boolean type
                    {
                        if (!splitKeyList.Contains("DEST-SDG-REF")) //identifiableRef type
                        {
                            if (node.Element(node.Name.Namespace + "DEST-SDG-REF") != null)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns whether there are any non-split properties in the entity hierarchy of the entity at hand.
        ///
        /// splitKeyList must contain all possible least XML tags for the class and its base classes.
        /// 
        /// For example:
        /// 
        /// XYZ.ArxmlDocumentSplitable   True
        ///   ...(same as above)...
        ///
        /// XYZ.ArxmlElement             True
        /// XYZ.ArxmlAttribute           True
        /// XYZ.Reference                True
        /// 
        ///</summary>
        [GeneratedCode("AR", "")]
        override protected bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains(LowerMultiplicity) || null == LowerMultiplicity.Value) //simple type or boolean type
            {
                if (splitKeyList.Contains(UpperMultiplicity) || null == UpperMultiplicity.Value) //simple type or boolean type
                {
                    if (splitKeyList.Contains(UpperMultiplicityInfinite) || null == UpperMultiplicityInfinite.Value) //simple type or boolean type
                    {
                        if (!splitKeyList.Contains(DestSdgRef)) //IdentifiableRef type
                        {
                            if (null != DestSdgRef.Value)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }
    }
}
