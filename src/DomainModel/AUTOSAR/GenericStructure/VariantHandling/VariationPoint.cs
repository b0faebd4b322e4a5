using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintGenerator;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
   [DataContract(IsReference = true)]
   [ContextID(101, 100, 139)]
   public class VariationPoint :
      ARObject, IVariationPoint
   {
      [GeneratedCode("AR", "")]
      public VariationPoint(BaseElement owner)
         : base(owner)
      {
      }

      [GeneratedCode("AR", "")]
      protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }
      
      /// <summary>
      /// shortLabel: SHORT-LABEL Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<System.String> ShortLabelBlueprintValue
      {
         get
         {
            shortLabelBlueprintValueDescriptor = shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<System.String>();
            if (!shortLabelBlueprintValueDescriptor.IsInitialized)
            {
               shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic, true, false, null);
            }
            return shortLabelBlueprintValueDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: shortLabel : string.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
      {
         get
         {
            var result = VariationPointStatic.ShortLabelBlueprintValue;
            if (result == null)
            {
               result = new PrimitiveDescriptorStatic("ShortLabelBlueprintValue");
               VariationPointStatic.ShortLabelBlueprintValue = result;
            }
            return result;
         }
      }

      /// <summary>
      /// shortLabel: SHORT-LABEL Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<System.String> ShortLabelNamePattern
      {
         get
         {
            shortLabelNamePatternDescriptor = shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<System.String>();
            if (!shortLabelNamePatternDescriptor.IsInitialized)
            {
               shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic, true, false, null);
            }
            return shortLabelNamePatternDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: shortLabel : string.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
      {
         get
         {
            var result = VariationPointStatic.ShortLabelNamePattern;
            if (result == null)
            {
               result = new PrimitiveDescriptorStatic("ShortLabelNamePattern");
               VariationPointStatic.ShortLabelNamePattern = result;
            }
            return result;
         }
      }

      /// <summary>
      /// shortLabel: SHORT-LABEL Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<System.String> ShortLabel
      {
         get
         {
            shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<System.String>();
            if (!shortLabelDescriptor.IsInitialized)
            {
               shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value =>
                  {
                     var result = ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?");
                     if (!result)
                     {
                        return result;
                     }

                     return result & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, ElementNameHelper.cIdentifierMaximumLength);
                  });
            }
            return shortLabelDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: shortLabel : string.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ShortLabelStatic
      {
         get
         {
            var result = VariationPointStatic.ShortLabel;
            if (result == null)
            {
               result = new PrimitiveDescriptorStatic("ShortLabel");
               VariationPointStatic.ShortLabel = result;
            }
            return result;
         }
      }

      /// <summary>
      /// desc: DESC Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
      {
         get
         {
            descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
            if (!descDescriptor.IsInitialized)
            {
               descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
            }
            return descDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: desc : multiLanguageOverviewParagraph.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic DescStatic
      {
         get
         {
            var result = VariationPointStatic.Desc;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("Desc");
               VariationPointStatic.Desc = result;
            }
            return result;
         }
      }

      /// <summary>
      /// blueprintCondition: BLUEPRINT-CONDITION Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IDocumentationBlock> BlueprintCondition
      {
         get
         {
            blueprintConditionDescriptor = blueprintConditionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
            if (!blueprintConditionDescriptor.IsInitialized)
            {
               blueprintConditionDescriptor.Initialize(this, BlueprintConditionStatic, () => new DocumentationBlock(this), true, false, null, null);
            }
            return blueprintConditionDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: blueprintCondition : documentationBlock.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic BlueprintConditionStatic
      {
         get
         {
            var result = VariationPointStatic.BlueprintCondition;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("BlueprintCondition");
               VariationPointStatic.BlueprintCondition = result;
            }
            return result;
         }
      }

      /// <summary>
      /// formalBlueprintGenerator: FORMAL-BLUEPRINT-GENERATOR Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IBlueprintGenerator> FormalBlueprintGenerator
      {
         get
         {
            formalBlueprintGeneratorDescriptor = formalBlueprintGeneratorDescriptor ?? new CreateablePropertyDescriptor<IBlueprintGenerator, BlueprintGenerator>();
            if (!formalBlueprintGeneratorDescriptor.IsInitialized)
            {
               formalBlueprintGeneratorDescriptor.Initialize(this, FormalBlueprintGeneratorStatic, () => new BlueprintGenerator(this), true, false, null, null);
            }
            return formalBlueprintGeneratorDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: formalBlueprintGenerator : blueprintGenerator.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic FormalBlueprintGeneratorStatic
      {
         get
         {
            var result = VariationPointStatic.FormalBlueprintGenerator;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("FormalBlueprintGenerator");
               VariationPointStatic.FormalBlueprintGenerator = result;
            }
            return result;
         }
      }

      /// <summary>
      /// swSyscond: SW-SYSCOND Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond
      {
         get
         {
            swSyscondDescriptor = swSyscondDescriptor ?? new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>();
            if (!swSyscondDescriptor.IsInitialized)
            {
               swSyscondDescriptor.Initialize(this, SwSyscondStatic, () => new ConditionByFormula(this), true, false, null, null);
            }
            return swSyscondDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: swSyscond : conditionByFormula.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic SwSyscondStatic
      {
         get
         {
            var result = VariationPointStatic.SwSyscond;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("SwSyscond");
               VariationPointStatic.SwSyscond = result;
            }
            return result;
         }
      }

      /// <summary>
      /// postBuildVariantConditions: POST-BUILD-VARIANT-CONDITIONS Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IPostBuildVariantCondition> PostBuildVariantConditions
      {
         get
         {
            postBuildVariantConditionsDescriptor = postBuildVariantConditionsDescriptor ?? new CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition>();
            if (!postBuildVariantConditionsDescriptor.IsInitialized)
            {
               postBuildVariantConditionsDescriptor.Initialize(this, PostBuildVariantConditionsStatic, () => new PostBuildVariantCondition(this), true, 0, 255, false, null, null, null, null);
            }
            return postBuildVariantConditionsDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: postBuildVariantConditions : postBuildVariantCondition = 0..*.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic PostBuildVariantConditionsStatic
      {
         get
         {
            var result = VariationPointStatic.PostBuildVariantConditions;
            if (result == null)
            {
               result = new ListDescriptorStatic("PostBuildVariantConditions");
               VariationPointStatic.PostBuildVariantConditions = result;
            }
            return result;
         }
      }

      /// <summary>
      /// sdg: SDG Element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<ISdg> Sdg
      {
         get
         {
            sdgDescriptor = sdgDescriptor ?? new CreateablePropertyDescriptor<ISdg, Sdg>();
            if (!sdgDescriptor.IsInitialized)
            {
               sdgDescriptor.Initialize(this, SdgStatic, () => new Sdg(this), true, false, null, null);
            }
            return sdgDescriptor;
         }
      }

      /// <summary>
      /// ApplicableType: sdg : sdg.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic SdgStatic
      {
         get
         {
            var result = VariationPointStatic.Sdg;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("Sdg");
               VariationPointStatic.Sdg = result;
            }
            return result;
         }
      }

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<System.String> shortLabelBlueprintValueDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<System.String> shortLabelNamePatternDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<System.String> shortLabelDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> blueprintConditionDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IBlueprintGenerator, BlueprintGenerator> formalBlueprintGeneratorDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula> swSyscondDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateableListDescriptor<IPostBuildVariantCondition, PostBuildVariantCondition> postBuildVariantConditionsDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<ISdg, Sdg> sdgDescriptor;

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new VariationPoint(this, newOwner, copyProtocol);
      }

      public override void ReadFromXml(XElement node, ref UInt32 atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, Boolean clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

         var atIndex = 0;
         XAttribute attribute;

         if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
         {
            ShortLabelBlueprintValue.Set((String)attribute);
         }
         else if (clearNonSplits)
         {
            ShortLabelBlueprintValue.Set(null);
         }

         if ((attribute = node.Attribute("NAME-PATTERN")) != null)
         {
            ShortLabelNamePattern.Set((String)attribute);
         }
         else if (clearNonSplits)
         {
            ShortLabelNamePattern.Set(null);
         }

         XElement element;
         if ((element = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
         {
            if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
            {
               ShortLabelBlueprintValue.Set((String)attribute);
            }
            else if (clearNonSplits)
            {
               ShortLabelBlueprintValue.Set(null);
            }

            if ((attribute = element.Attribute("NAME-PATTERN")) != null)
            {
               ShortLabelNamePattern.Set((String)attribute);
            }
            else if (clearNonSplits)
            {
               ShortLabelNamePattern.Set(null);
            }

            ShortLabel.Set(element.Value == String.Empty ? (String)null : element.Value);
         }
         else if (clearNonSplits)
         {
            ShortLabel.Set(null);
         }

         if ((element = node.Element(node.Name.Namespace + "DESC")) != null)
         {
            if (Desc.Value == null)
            {
               Desc.SetNew(false);
            }

            ((ARObject)Desc.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && Desc.Value != null)
         {
            Desc.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-CONDITION")) != null)
         {
            if (BlueprintCondition.Value == null)
            {
               BlueprintCondition.SetNew(false);
            }

            ((ARObject)BlueprintCondition.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && BlueprintCondition.Value != null)
         {
            BlueprintCondition.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "FORMAL-BLUEPRINT-GENERATOR")) != null)
         {
            if (FormalBlueprintGenerator.Value == null)
            {
               FormalBlueprintGenerator.SetNew(false);
            }

            ((ARObject)FormalBlueprintGenerator.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && FormalBlueprintGenerator.Value != null)
         {
            FormalBlueprintGenerator.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "SW-SYSCOND")) != null)
         {
            if (SwSyscond.Value == null)
            {
               SwSyscond.SetNew(false);
            }

            ((ARObject)SwSyscond.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && SwSyscond.Value != null)
         {
            SwSyscond.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CONDITIONS")) != null)
         {
            atIndex = clearNonSplits ? 0 : PostBuildVariantConditions.Count;
            foreach (var childElement in element.Elements(element.Name.Namespace + "POST-BUILD-VARIANT-CONDITION"))
            {
               if (PostBuildVariantConditions.Count == atIndex)
               {
                  ((ARObject)PostBuildVariantConditions.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol, true);
               }
               else
               {
                  ((ARObject)PostBuildVariantConditions.ElementAt(atIndex)).ReadFromXml(childElement, ref atElement, protocol, true);
               }

               ++atIndex;
            }
         }

         if (clearNonSplits)
         {
            while (PostBuildVariantConditions.Count > atIndex)
            {
               PostBuildVariantConditions.Last().Delete();
            }
         }

         if ((element = node.Element(node.Name.Namespace + "SDG")) != null)
         {
            if (Sdg.Value == null)
            {
               Sdg.SetNew(false);
            }

            ((ARObject)Sdg.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && Sdg.Value != null)
         {
            Sdg.Clear();
         }
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortLabel)))
         {
            if (!String.IsNullOrEmpty(ShortLabelBlueprintValue.Value) || !String.IsNullOrEmpty(ShortLabelNamePattern.Value))
            {
               if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(ShortLabel, "[a-zA-Z][a-zA-Z0-9_]*", ShortLabelBlueprintValue, ShortLabelNamePattern))
               {
                  writer.WriteStartElement("SHORT-LABEL");
                  if (!String.IsNullOrEmpty(ShortLabelBlueprintValue.Value))
                  {
                     writer.WriteAttributeString("BLUEPRINT-VALUE", ShortLabelBlueprintValue.Value);
                  }

                  if (!String.IsNullOrEmpty(ShortLabelNamePattern.Value))
                  {
                     writer.WriteAttributeString("NAME-PATTERN", ShortLabelNamePattern.Value);
                  }
                  writer.WriteString(ShortLabel.Value);
                  writer.WriteEndElement();
               }
            }
            else if (!String.IsNullOrEmpty(ShortLabel.Value))
            {
               writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
         }
         if (Desc.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
            {
               writer.WriteStartElement("DESC");
               Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (BlueprintCondition.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BlueprintCondition)))
            {
               writer.WriteStartElement("BLUEPRINT-CONDITION");
               BlueprintCondition.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (FormalBlueprintGenerator.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FormalBlueprintGenerator)))
            {
               writer.WriteStartElement("FORMAL-BLUEPRINT-GENERATOR");
               FormalBlueprintGenerator.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (SwSyscond.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwSyscond)))
            {
               writer.WriteStartElement("SW-SYSCOND");
               SwSyscond.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if ((PostBuildVariantConditions.Count > 0) & writeNonSplits)
         {
            writer.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS");
            foreach (var child in PostBuildVariantConditions)
            {
               writer.WriteStartElement("POST-BUILD-VARIANT-CONDITION");
               child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
            writer.WriteEndElement();
         }
         if (Sdg.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Sdg)))
            {
               writer.WriteStartElement("SDG");
               Sdg.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
      }

      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(ShortLabel);
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ShortLabel))
         {
            ShortLabel.Set(null);
         }

         if (!splitKeyList.Contains(Desc))
         {
            Desc.Clear();
         }

         if (!splitKeyList.Contains(BlueprintCondition))
         {
            BlueprintCondition.Clear();
         }

         if (!splitKeyList.Contains(FormalBlueprintGenerator))
         {
            FormalBlueprintGenerator.Clear();
         }

         if (!splitKeyList.Contains(SwSyscond))
         {
            SwSyscond.Clear();
         }

         if (!splitKeyList.Contains(PostBuildVariantConditions))
         {
            PostBuildVariantConditions.Clear();
         }

         if (!splitKeyList.Contains(Sdg))
         {
            Sdg.Clear();
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         if (!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("DESC") && node.Element(node.Name.Namespace + "DESC") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("BLUEPRINT-CONDITION") && node.Element(node.Name.Namespace + "BLUEPRINT-CONDITION") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("FORMAL-BLUEPRINT-GENERATOR") && node.Element(node.Name.Namespace + "FORMAL-BLUEPRINT-GENERATOR") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("SW-SYSCOND") && node.Element(node.Name.Namespace + "SW-SYSCOND") != null)
         {
            return true;
         }
         {
            var childElement = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CONDITIONS");
            if (!splitKeyList.Contains("POST-BUILD-VARIANT-CONDITIONS") && childElement != null && !childElement.IsEmpty)
            {
               return true;
            }
         }
         if (!splitKeyList.Contains("SDG") && node.Element(node.Name.Namespace + "SDG") != null)
         {
            return true;
         }
         return false;
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         if (!splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(Desc) && Desc.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(BlueprintCondition) && BlueprintCondition.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(FormalBlueprintGenerator) && FormalBlueprintGenerator.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(SwSyscond) && SwSyscond.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(PostBuildVariantConditions) && PostBuildVariantConditions.Any())
         {
            return true;
         }
         if (!splitKeyList.Contains(Sdg) && Sdg.Value != null)
         {
            return true;
         }
         return false;
      }
   }
}
