using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements
{
	[DataContract(IsReference = true)]
	[ContextID(101, 100, 195)]
	public class Tbody : ARObject, ITbody, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
	{
		#region Properties
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ValignEnum> Valign 
        { 
            get
            {
                valignDescriptor = valignDescriptor ?? new PrimitiveDescriptor<ValignEnum>();
                if (!valignDescriptor.IsInitialized)
                {
                    valignDescriptor.Initialize(this, ValignStatic, true, false, null);
                }
                return valignDescriptor;
            } 
        }
		
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ValignStatic
		{
			get
			{
				return TbodyStatic.Valign ?? (TbodyStatic.Valign = new PrimitiveDescriptorStatic("Valign"));
			}
		}
		#endregion
		
		#region Descriptors
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<ValignEnum> valignDescriptor;
		#endregion
		#region Properties
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRow> Row 
        { 
            get
            {
                rowDescriptor = rowDescriptor ?? new CreateableListDescriptor<IRow, Row>();
                if (!rowDescriptor.IsInitialized)
                {
					rowDescriptor.Initialize(this, RowStatic, () => new Row(this), true, 1, 255, true, null, null, null, null);
                }
                return rowDescriptor;
            } 
        }
		
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic RowStatic
		{
			get
			{
				return TbodyStatic.Row ?? (TbodyStatic.Row = new ListDescriptorStatic("Row"));
			}
		}
		#endregion
		
		#region Descriptors
		/// <summary>
        /// Possible Container Context: GenericStructure (Tbody) 
        /// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IRow, Row> rowDescriptor;
		#endregion

		#region Construction and Destruction
		
		[GeneratedCode("AR", "")]
		public Tbody(BaseElement owner) : base(owner)
		{
		}
		
		[GeneratedCode("AR", "")]
		protected Tbody(Tbody source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion
		
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new Tbody(this, newOwner, copyProtocol);
		}

		#region Xml Read

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var atListElement = 0;
			{
				var attribute = node.Attribute("VALIGN");
				if (attribute is not null)
				{
					switch (attribute.Value)
					{
						case "BOTTOM":
							Valign.Set(ValignEnum.BOTTOM);
							break;
						case "MIDDLE":
							Valign.Set(ValignEnum.MIDDLE);
							break;
						case "TOP":
							Valign.Set(ValignEnum.TOP);
							break;
					}
				}
				else if (clearNonSplits)
				{
					Valign.Set(ValignEnum.Undefined);
				}
			}
			atListElement = clearNonSplits ? 0 : Row.Count;
			foreach (var element in node.Elements(node.Name.Namespace + "ROW"))
			{
				if (Row.Count == atListElement)
				{
					((ARObject)Row.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
				}
				else
				{
					((ARObject)Row.ElementAt(atListElement)).ReadFromXml(element, ref atElement, protocol, true);
				}
				atListElement++;
			}
			while (clearNonSplits && Row.Count > atListElement)
			{
				Row.Last().Delete();
			}
		}
		#endregion

		#region Xml Write

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits & (Row.Count > 0))
			{
				foreach (var element in Row)
				{
					writer.WriteStartElement("ROW");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			switch (Valign.Value)
			{
				case ValignEnum.BOTTOM:
					writer.WriteAttributeString("VALIGN", "BOTTOM");
					break;
				case ValignEnum.MIDDLE:
					writer.WriteAttributeString("VALIGN", "MIDDLE");
					break;
				case ValignEnum.TOP:
					writer.WriteAttributeString("VALIGN", "TOP");
					break;
			}
		}
		#endregion

		#region Xml Helper
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Valign))
			{
				Valign.Set(ValignEnum.Undefined);
			}
			if (!splitKeyList.Contains(Row))
			{
				Row.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			//Attributes
			var hasValign = !splitKeyList.Contains("VALIGN") && node.Attribute("VALIGN") is not null;

			//Lists
			var hasRow = !splitKeyList.Contains("ROW") && node.Element(node.Name.Namespace + "ROW") is not null;

			var containsInBaseClass = base.HasNonSplits(node, splitKeyList);
			return containsInBaseClass || hasValign || hasRow;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			//Attributes
			var containsValign = !splitKeyList.Contains(Valign) && Valign.Value != ValignEnum.Undefined;
			
			//Lists
			var containsRows = !splitKeyList.Contains(Row) && Row.Any();
			
			var containsInBaseClass = base.HasNonSplits(splitKeyList);
			return containsInBaseClass || containsValign || containsRows;
		}
		#endregion
	}
}
