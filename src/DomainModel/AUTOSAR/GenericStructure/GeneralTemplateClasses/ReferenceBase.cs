using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A REFERENCE-BASE of a package: references naming its short label in their BASE attribute (or any
    /// reference without BASE, if it is the default) are relative to the package it refers to.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ReferenceBase : ARObject, IReferenceBase
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> isDefaultDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> isGlobalDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> baseIsThisPackageDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int.MaxValue - 3))]
        private ARPropertyDescriptor<IARPackage> packageRefDescriptor;

        [GeneratedCode("AR", "")]
        public ReferenceBase(BaseElement owner) :
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ReferenceBase(ReferenceBase source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                this.shortLabelDescriptor = this.shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.shortLabelDescriptor.IsInitialized)
                {
                    this.shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, true, new Func<string, ElementCheckResult>(value =>
                        {
                            return ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength);
                        }));
                }
                return this.shortLabelDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortLabelStatic
        {
            get
            {
                if ((ReferenceBaseStatic.ShortLabel == null))
                {
                    ReferenceBaseStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel");
                }
                return ReferenceBaseStatic.ShortLabel;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsDefault
        {
            get
            {
                this.isDefaultDescriptor = this.isDefaultDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!this.isDefaultDescriptor.IsInitialized)
                {
                    this.isDefaultDescriptor.Initialize(this, IsDefaultStatic, true, true, null);
                }
                return this.isDefaultDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsDefaultStatic
        {
            get
            {
                if ((ReferenceBaseStatic.IsDefault == null))
                {
                    ReferenceBaseStatic.IsDefault = new PrimitiveDescriptorStatic("IsDefault");
                }
                return ReferenceBaseStatic.IsDefault;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsGlobal
        {
            get
            {
                this.isGlobalDescriptor = this.isGlobalDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!this.isGlobalDescriptor.IsInitialized)
                {
                    this.isGlobalDescriptor.Initialize(this, IsGlobalStatic, true, true, null);
                }
                return this.isGlobalDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsGlobalStatic
        {
            get
            {
                if ((ReferenceBaseStatic.IsGlobal == null))
                {
                    ReferenceBaseStatic.IsGlobal = new PrimitiveDescriptorStatic("IsGlobal");
                }
                return ReferenceBaseStatic.IsGlobal;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> BaseIsThisPackage
        {
            get
            {
                this.baseIsThisPackageDescriptor = this.baseIsThisPackageDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!this.baseIsThisPackageDescriptor.IsInitialized)
                {
                    this.baseIsThisPackageDescriptor.Initialize(this, BaseIsThisPackageStatic, true, true, null);
                }
                return this.baseIsThisPackageDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BaseIsThisPackageStatic
        {
            get
            {
                if ((ReferenceBaseStatic.BaseIsThisPackage == null))
                {
                    ReferenceBaseStatic.BaseIsThisPackage = new PrimitiveDescriptorStatic("BaseIsThisPackage");
                }
                return ReferenceBaseStatic.BaseIsThisPackage;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IARPackage> PackageRef
        {
            get
            {
                this.packageRefDescriptor = this.packageRefDescriptor ?? new ARPropertyDescriptor<IARPackage>();
                if (!this.packageRefDescriptor.IsInitialized)
                {
                    this.packageRefDescriptor.Initialize(this, PackageRefStatic, true, false, false, false, null, null);
                }
                return this.packageRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PackageRefStatic
        {
            get
            {
                if ((ReferenceBaseStatic.PackageRef == null))
                {
                    ReferenceBaseStatic.PackageRef = new PropertyDescriptorStatic("PackageRef");
                }
                return ReferenceBaseStatic.PackageRef;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ReferenceBase(this, newOwner, copyProtocol);
        }

        [GeneratedCode("ARXML", "")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
                this.ShortLabel.Set(element.Value == string.Empty ? null : element.Value);
            else if (clearNonSplits)
                this.ShortLabel.Set((string)null);
            if ((element = node.Element(node.Name.Namespace + "IS-DEFAULT")) != null)
                this.IsDefault.Set((bool)element);
            else if (clearNonSplits)
                this.IsDefault.Set(null);
            if ((element = node.Element(node.Name.Namespace + "IS-GLOBAL")) != null)
                this.IsGlobal.Set((bool)element);
            else if (clearNonSplits)
                this.IsGlobal.Set(null);
            if ((element = node.Element(node.Name.Namespace + "BASE-IS-THIS-PACKAGE")) != null)
                this.BaseIsThisPackage.Set((bool)element);
            else if (clearNonSplits)
                this.BaseIsThisPackage.Set(null);
            if ((element = node.Element(node.Name.Namespace + "PACKAGE-REF")) != null)
            {
                string dest, baseName, blueprintValue;
                uint? index;
                this.PackageRef.Set(element.ReadObjectReferenceContent(out dest, out baseName, out index, out blueprintValue), dest, baseName, index, blueprintValue);
            }
            else if (clearNonSplits && this.PackageRef.Value != null)
                this.PackageRef.Clear();
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ShortLabel.Value))
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            if (IsDefault.Value.HasValue)
                writer.WriteElementString("IS-DEFAULT", IsDefault.Value.Value ? "true" : "false");
            if (IsGlobal.Value.HasValue)
                writer.WriteElementString("IS-GLOBAL", IsGlobal.Value.Value ? "true" : "false");
            if (BaseIsThisPackage.Value.HasValue)
                writer.WriteElementString("BASE-IS-THIS-PACKAGE", BaseIsThisPackage.Value.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(PackageRef.AUTOSARReference.ExportInformation.Path))
                XmlReaderHelper.WriteObjectReference(writer, PackageRef.AUTOSARReference, "PACKAGE-REF");
        }
    }
}
