using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract;


using torneTec;
using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.MsrQuery
{
   ///<summary>This stands for an argument of a function. This function returns a variable whose content depends on the arguments delivered by this function. [auto generated sheet]</summary>
   [DataContract(IsReference = true), ContextID(101, 100, 165)]
   public class MsrQueryArg: ARObject, IMsrQueryArg
   {
      #region Construction

      [GeneratedCode("AR", "")]
      public MsrQueryArg(BaseElement owner) : base(owner)
      {
      }
      
      [GeneratedCode("AR", "")]
      protected MsrQueryArg(MsrQueryArg source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      #endregion Construction

      #region EntityDescriptors

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> siDescriptor;
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> Si
      {
         get
         {
            siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
            if (!siDescriptor.IsInitialized)
            {
               siDescriptor.Initialize(this, SiStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
            }
            return siDescriptor;
         }
      }
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic SiStatic
      {
         get
         {
            return MsrQueryArgStatic.Si ?? (MsrQueryArgStatic.Si = new PrimitiveDescriptorStatic("Si"));
         }
      }

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<string> valueDescriptor;
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> Value
      {
         get
         {
            valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<string>();
            if (!valueDescriptor.IsInitialized)
            {
               valueDescriptor.Initialize(this, ValueStatic, true, false, null);
            }
            return valueDescriptor;
         }
      }
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ValueStatic
      {
         get
         {
            return MsrQueryArgStatic.Value ?? (MsrQueryArgStatic.Value = new PrimitiveDescriptorStatic("Value"));
         }
      }
      #endregion EntityDescriptors
      
      #region CopyConstructor

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new MsrQueryArg(this, newOwner, copyProtocol);
      }
      #endregion CopyConstructor

      #region ReadWriteAttributes

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XAttribute attribute;
         if ((attribute = node.Attribute("SI")) != null)
         {
            Si.Set((string) attribute);
         }
         else if (clearNonSplits)
         {
            Si.Set((string) null);
         }
         Value.Set(node.Value == string.Empty ? null : node.Value);
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         writer.WriteString(Value.Value);
      }

      [GeneratedCode("ARXML", "")]
      protected override void WriteAttributesToXml(XmlWriter writer)
      {
         base.WriteAttributesToXml(writer);
         if (!string.IsNullOrEmpty(Si.Value))
         {
            writer.WriteAttributeString("SI", Si.Value);
         }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(Si))
         {
            Si.Set((string)null);
         }
         if (!splitKeyList.Contains(Value))
         {
            Value.Set((string)null);
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         return (!splitKeyList.Contains("SI") && node.Attribute("SI") != null);
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         return (!splitKeyList.Contains(Si) && Si.Value != null) ||
            (!splitKeyList.Contains(Value) && Value.Value != null);
      }
      #endregion ReadWriteAttributes
   }
}
