using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
   using System.Runtime.CompilerServices;

   [DataContract(IsReference = true)]
   [ContextID(101, 100, 945)]
   public class BuildActionInvocator : ARObject, IBuildActionInvocator
   {
      [GeneratedCode("AR", "")]
      public BuildActionInvocator(BaseElement owner): base(owner){}

      [GeneratedCode("AR", "")]
      protected BuildActionInvocator(BuildActionInvocator source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol){}

      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private PrimitiveDescriptor<string> commandBlueprintValueDescriptor;

      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private PrimitiveDescriptor<string> commandDescriptor;

      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> CommandBlueprintValue
      {
         get
         {
            commandBlueprintValueDescriptor = commandBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
            if (!commandBlueprintValueDescriptor.IsInitialized)
            {
               commandBlueprintValueDescriptor.Initialize(this, CommandBlueprintValueStatic, true, false, null);
            }
            return commandBlueprintValueDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic CommandBlueprintValueStatic
      {
         get
         {
            return BuildActionInvocatorStatic.CommandBlueprintValue ?? (BuildActionInvocatorStatic.CommandBlueprintValue = new PrimitiveDescriptorStatic("CommandBlueprintValue"));
         }
      }

      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> Command
      {
         get
         {
            commandDescriptor = commandDescriptor ?? new PrimitiveDescriptor<string>();
            if (!commandDescriptor.IsInitialized)
            {
               commandDescriptor.Initialize(this, CommandStatic, true, false, null);
            }
            return commandDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic CommandStatic
      {
         get
         {
            return BuildActionInvocatorStatic.Command ?? (BuildActionInvocatorStatic.Command = new PrimitiveDescriptorStatic("Command"));
         }
      }

      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<ISdg> Sdgs
      {
         get
         {
            sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
            if (!sdgsDescriptor.IsInitialized)
            {
               sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, 255, false, null, null, null, null);
            }
            return sdgsDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic SdgsStatic
      {
         get
         {
            return BuildActionInvocatorStatic.Sdgs ?? (BuildActionInvocatorStatic.Sdgs = new ListDescriptorStatic("Sdgs"));
         }
      }

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new BuildActionInvocator(this, newOwner, copyProtocol);
      }
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits); // reads registered substructures

         int i = 0;

         // read XML element COMMAND with its attribute BLUEPRINT-VALUE
         XAttribute attribute;
         XElement element;
         if ((element = node.Element(node.Name.Namespace + "COMMAND")) != null)
         {
            if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
            {
               CommandBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
               CommandBlueprintValue.Set(null);
            }
            Command.Set(element.Value == string.Empty ? null : element.Value);
         }
         else if (clearNonSplits)
         {
            CommandBlueprintValue.Set(null);
            Command.Set(null);
         }

         if ((element = node.Element(node.Name.Namespace + "SDGS")) != null)
         {
            i = (clearNonSplits) ? 0 : Sdgs.Count;
            foreach (XElement subNode in element.Elements(element.Name.Namespace + "SDG"))
            {
               if (Sdgs.Count == i)
               {
                  ((ARObject)(object)Sdgs.AddNew(false)).ReadFromXml(subNode, ref atElement, protocol, true);
               }
               else
               {
                  ((ARObject)(object)Sdgs.ElementAt(i)).ReadFromXml(subNode, ref atElement, protocol, true);
               }
               i++;
            }
         }

         if (clearNonSplits)
         {
            while (Sdgs.Count > i)
            {
               Sdgs.Last().Delete();
            }
         }
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(global::System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (writeNonSplits || (splitKeyList is object && splitKeyList.Contains(Command)))
         {
            if (!string.IsNullOrEmpty(CommandBlueprintValue.Value))
            {
               writer.WriteStartElement("COMMAND");
               if (!string.IsNullOrEmpty(CommandBlueprintValue.Value))
               {
                  writer.WriteAttributeString("BLUEPRINT-VALUE", CommandBlueprintValue.Value);
               }
               writer.WriteString(Command.Value);
               writer.WriteEndElement();
            }
            else if (!string.IsNullOrEmpty(Command.Value))
            {
               writer.WriteElementString("COMMAND", Command.Value);
            }
         }
         if (Sdgs.Count > 0 & writeNonSplits)
         {
            writer.WriteStartElement("SDGS");
            foreach (ISdg child in Sdgs)
            {
               writer.WriteStartElement("SDG");
               child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
            writer.WriteEndElement();
         }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);

         // delete all non-splittable properties
         if (!splitKeyList.Contains(Command))
         {
            CommandBlueprintValue.Set(null);
            Command.Set(null);
         }
         if (!splitKeyList.Contains(Sdgs))
         {
            Sdgs.Clear();
         }
      }
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         // verify if properties of base classes contain non-splits
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         // check if subnode with non-splittable content exists

         XElement element;
         if ((!splitKeyList.Contains("COMMAND")) && ((element = node.Element(node.Name.Namespace + "COMMAND")) != null))
         {
            return true;
         }
         if ((!splitKeyList.Contains("SDGS")) && ((element = node.Element(node.Name.Namespace + "SDGS")) != null))
         {
            return !element.IsEmpty;
         }
         return false;
      }
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }

         if ((!splitKeyList.Contains(Command)) && (Command.Value is object))
         {
            return true;
         }
         if ((!splitKeyList.Contains(Sdgs)) && (Sdgs.Any()))
         {
            return true;
         }

         return false;
      }
   }
}
