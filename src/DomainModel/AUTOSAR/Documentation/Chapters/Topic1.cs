#pragma warning disable   // To avoid unavoidable warnings

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using interfaces = torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using interfacesChapters = torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;


    [DataContract(IsReference = true)]
    [ContextID(101, 100, 202)]

    public class Topic1 : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, ITopic1
    {
        #region Attributes
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> helpEntryDescriptor;
        #endregion

        #region Containments
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ITopicContentOrMsrQuery, 
 torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters.TopicContentOrMsrQuery> topicContentOrMsrQueryDescriptor;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, 
 torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;
        #endregion

        #region Reference Properties
        #endregion

        #region Constructors
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Topic1(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
         private static string DefaultName { get { return "Topic1"; } }

        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Topic1(string name, BaseElement owner)
            : base(name, owner)
        {

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected Topic1(Topic1 source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Attribute Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> HelpEntry
        {
            get
            {
                helpEntryDescriptor = helpEntryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!helpEntryDescriptor.IsInitialized)
                {
                    helpEntryDescriptor.Initialize(this, HelpEntryStatic);
                }
                return helpEntryDescriptor;
            }

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic HelpEntryStatic => Topic1Static.HelpEntry ??= new PrimitiveDescriptorStatic("HelpEntry");

        #endregion

        #region Containment Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<ITopicContentOrMsrQuery> TopicContentOrMsrQuery
        {
            get
            {
                topicContentOrMsrQueryDescriptor = topicContentOrMsrQueryDescriptor ?? new CreateablePropertyDescriptor<
 ITopicContentOrMsrQuery, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters.TopicContentOrMsrQuery>();
                if (!topicContentOrMsrQueryDescriptor.IsInitialized)
                {
                    topicContentOrMsrQueryDescriptor.Initialize(this, TopicContentOrMsrQueryStatic, () => new TopicContentOrMsrQuery(this));
                }
                return topicContentOrMsrQueryDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic TopicContentOrMsrQueryStatic => Topic1Static.TopicContentOrMsrQuery ??= new PropertyDescriptorStatic("" + "TopicContentOrMsrQuery");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<
 torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => Topic1Static.VariationPoint ??= new PropertyDescriptorStatic("" + "VariationPoint");

        #endregion

        #region Attribute Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> siDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Si
        {
            get
            {
                siDescriptor = siDescriptor ?? new PrimitiveDescriptor<string>();
                if (!siDescriptor.IsInitialized)
                {
                    siDescriptor.Initialize(this, SiStatic, checkSet: (string value) => { return ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKENS)?"); });

                }
                return siDescriptor;
            }

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SiStatic => Topic1Static.Si ??= new PrimitiveDescriptorStatic("Si");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> viewDescriptor;

        /// <summary>
        /// The view to which this elements belongs.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> View
        {
            get
            {
                viewDescriptor = viewDescriptor ?? new PrimitiveDescriptor<string>();
                if (!viewDescriptor.IsInitialized)
                {
                    viewDescriptor.Initialize(this, ViewStatic, checkSet: (string value) => { return ElementCheckResultHelper.StringConfirmsPattern(value, "((-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*)?"); });

                }
                return viewDescriptor;
            }

        }

        /// <summary>
        /// The view to which this elements belongs.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ViewStatic => Topic1Static.View ??= new PrimitiveDescriptorStatic("View");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ChapterEnumBreakEnum> break_Descriptor;

        /// <summary>
        /// Specifies whether a page break shall be generated.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<ChapterEnumBreakEnum> Break_
        {
            get
            {
                break_Descriptor = break_Descriptor ?? new PrimitiveDescriptor<ChapterEnumBreakEnum>();
                if (!break_Descriptor.IsInitialized)
                {
                    break_Descriptor.Initialize(this, Break_Static);

                }
                return break_Descriptor;
            }

        }

        /// <summary>
        /// Specifies whether a page break shall be generated.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic Break_Static => Topic1Static.Break_ ??= new PrimitiveDescriptorStatic("Break_");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<KeepWithPreviousEnum> keepWithPreviousDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<KeepWithPreviousEnum> KeepWithPrevious
        {
            get
            {
                keepWithPreviousDescriptor = keepWithPreviousDescriptor ?? new PrimitiveDescriptor<KeepWithPreviousEnum>();
                if (!keepWithPreviousDescriptor.IsInitialized)
                {
                    keepWithPreviousDescriptor.Initialize(this, KeepWithPreviousStatic);

                }
                return keepWithPreviousDescriptor;
            }

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic KeepWithPreviousStatic => Topic1Static.KeepWithPrevious ??= new PrimitiveDescriptorStatic("KeepWithPrevious");

        #endregion

        #region Factory

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Topic1(this, newOwner, copyProtocol);
        }
        #endregion

        #region serialization

        /// <summary>
        //////// This method reads the inner XML content (not attributes) of the given XElement into the element
        /// </summary>
        /// <param name="node">The XElement.</param>
        /// <param name="atElement">The element counter. This counter is sequentially incremented for each element read from a file</param>
        /// <param name="protocol">The read protocol to be used.</param>
        /// <param name="clearNonSplits">Flag to indicate whether non split properties, i.e. all properties but created with description namespace="SPLIT" shall be cleared before read.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        { 
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			System.Xml.Linq.XAttribute attribute;
    	   
			#region Attribute SI

			if ((attribute = node.Attribute("SI")) != null)
				{
				this.Si.Set((string)attribute);
				}
			else
				{
				if(clearNonSplits)
					{
					this.Si.Set((String)null);
					}
				}
			#endregion
    	   
			#region Attribute VIEW

			if ((attribute = node.Attribute("VIEW")) != null)
				{
				this.View.Set((string)attribute);
				}
			else
				{
				if(clearNonSplits)
					{
					this.View.Set((String)null);
					}
				}
			#endregion
    	   
			#region Attribute BREAK

			if ((attribute = node.Attribute("BREAK")) != null)
				{
				switch (attribute.Value)
					{
					case "BREAK":
						Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Break);
						break;
					case "NO-BREAK":
						Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.NoBreak);
						break;
					}
				} 
			else
				{
				if (clearNonSplits)
					{
					this.Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
					}
				}
			#endregion
    	   
			#region Attribute KEEP-WITH-PREVIOUS

			if ((attribute = node.Attribute("KEEP-WITH-PREVIOUS")) != null)
				{
				switch (attribute.Value)
					{
					case "KEEP":
						KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Keep);
						break;
					case "NO-KEEP":
						KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.NoKeep);
						break;
					}
				} 
			else
				{
				if (clearNonSplits)
					{
					this.KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
					}
				}
			#endregion
    	   
			#region Attribute HELPENTRY

			if ((attribute = node.Attribute("HELP-ENTRY")) != null)
				{
				this.HelpEntry.Set((string)attribute);
				}
			else
				{
				if(clearNonSplits)
					{
					this.HelpEntry.Set((String)null);
					}
				}
			#endregion

			#region Containment TopicContentOrMsrQuery

			if(node.IsEmpty)
				{
				if(clearNonSplits)
					{
					if(this.TopicContentOrMsrQuery.Value  != null)
						{
						this.TopicContentOrMsrQuery.Clear();
						}
					}
				}
			else
				{
                if (this.TopicContentOrMsrQuery.Value == null)
                    {
                    this.TopicContentOrMsrQuery.SetNew(false);
                    }
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.TopicContentOrMsrQuery.Value).ReadFromXml(node, ref atElement, protocol);
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.TopicContentOrMsrQuery.Value).S.Set((string)null);
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.TopicContentOrMsrQuery.Value).T.Set((Nullable<System.DateTime>)null);
				}
			System.Xml.Linq.XElement containmentNodeV;

			if ((containmentNodeV = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
				{
				if (this.VariationPoint.Value == null)
					{
					this.VariationPoint.SetNew(false);
					}
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value).ReadFromXml(containmentNodeV, ref atElement, protocol);
				} 
			else
				{
				if (clearNonSplits && this.VariationPoint.Value  != null)
					{
					this.VariationPoint.Clear();
					}
				}
			#endregion
		}
        /// <summary>
        //////// Serializer to ARXML file.
        /// </summary>
        /// <param name="writer">the XmlWriter</param>
        /// <param name="writeNonSplits">Flag to indicate whether non split properties, i.e. all properties but created with description namespace="SPLIT" shall be written</param>
        /// <param name="splitKeyList">List containing all non split property XML node names to be read.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if(this.TopicContentOrMsrQuery.Value != null)
            	{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TopicContentOrMsrQuery)))
					{
					this.TopicContentOrMsrQuery.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
					}
				}

			if(this.VariationPoint.Value != null)
            	{
				if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
					{
					writer.WriteStartElement("VARIATION-POINT");
					this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
					writer.WriteEndElement();
					}
				}
		}
        /// <summary>
        //////// This method writes the attributes of the element to an XML using the given writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        protected override void WriteAttributesToXml(System.Xml.XmlWriter writer)
        {
                base.WriteAttributesToXml(writer);


			if(!string.IsNullOrEmpty(this.Si.Value))
				{
				writer.WriteAttributeString("SI", this.Si.Value);
				}


			if(!string.IsNullOrEmpty(this.View.Value))
				{
				writer.WriteAttributeString("VIEW", this.View.Value);
				}


			switch(this.Break_.Value)
				{
				case ChapterEnumBreakEnum.Break:
				writer.WriteAttributeString("BREAK", "BREAK");
				break;
				case ChapterEnumBreakEnum.NoBreak:
				writer.WriteAttributeString("BREAK", "NO-BREAK");
				break;
				}


			switch(this.KeepWithPrevious.Value)
				{
				case KeepWithPreviousEnum.Keep:
				writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "KEEP");
				break;
				case KeepWithPreviousEnum.NoKeep:
				writer.WriteAttributeString("KEEP-WITH-PREVIOUS", "NO-KEEP");
				break;
				}

			if(!string.IsNullOrEmpty(this.HelpEntry.Value))
				{
				writer.WriteAttributeString("HELP-ENTRY", this.HelpEntry.Value);
				}
		}

        /// <summary>
        /// Deletes all non splits properties.
        /// </summary>
        /// <param name="splitKeyList">List containing all non split property XML node names.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

			if(!splitKeyList.Contains(Si))
				{
				Si.Set((String)null);
				}

			if(!splitKeyList.Contains(View))
				{
				View.Set((String)null);
				}

			if(!splitKeyList.Contains(Break_))
				{
				Break_.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.ChapterEnumBreakEnum.Undefined);
				}

			if(!splitKeyList.Contains(KeepWithPrevious))
				{
				KeepWithPrevious.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.KeepWithPreviousEnum.Undefined);
				}

			if(!splitKeyList.Contains(HelpEntry))
				{
				HelpEntry.Set((String)null);
				}

			if(!splitKeyList.Contains(this.TopicContentOrMsrQuery))
				{
				this.TopicContentOrMsrQuery.Clear();
				}

			if(!splitKeyList.Contains(this.VariationPoint))
				{
				this.VariationPoint.Clear();
				}
		}

        /// <summary>
        /// Check if there are non split properties to be read.
        /// </summary>
        /// <param name="node">The XElement.</param>
        /// <param name="splitKeyList">List containing all non split property XML node names.</param>
        /// <returns>true if at least one non split property is found.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
			if(base.HasNonSplits(node, splitKeyList))
				return true;

			if(!splitKeyList.Contains("SI") && node.Attribute("SI") != null)
				{ return true; }

			if(!splitKeyList.Contains("VIEW") && node.Attribute("VIEW") != null)
				{ return true; }

			if(!splitKeyList.Contains("BREAK") && node.Attribute("BREAK") != null)
				{ return true; }

			if(!splitKeyList.Contains("KEEP-WITH-PREVIOUS") && node.Attribute("KEEP-WITH-PREVIOUS") != null)
				{ return true; }

			if(!splitKeyList.Contains("HELP-ENTRY") && node.Attribute("HELP-ENTRY") != null)
				{ return true; }

			if(!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
				{ return true; }

			return false;
		}

        /// <summary> 
        /// Check if there are non split properties to be written. 
        /// </summary> 
        /// <param name="splitKeyList">List containing all non split property XML node names.</param> 
        /// <returns>true if at least one non split property is found.</returns> 
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
			if(base.HasNonSplits(splitKeyList))
				return true;

			if(!splitKeyList.Contains(Si))
				{
				if(Si.Value != null)
					{ return true; }
				}
			if(!splitKeyList.Contains(View))
				{
				if(View.Value != null)
					{ return true; }
				}
			if(!splitKeyList.Contains(Break_))
				{
				if(Break_.Value != ChapterEnumBreakEnum.Undefined)
					{ return true; }
				}
			if(!splitKeyList.Contains(KeepWithPrevious))
				{
				if(KeepWithPrevious.Value != KeepWithPreviousEnum.Undefined)
					{ return true; }
				}
			if(!splitKeyList.Contains(HelpEntry))
				{
				if(HelpEntry.Value != null)
					{ return true; }
				}
			if(!splitKeyList.Contains(this.TopicContentOrMsrQuery))
				{
				if(this.TopicContentOrMsrQuery.Value  != null)
					{ return true; }
				}
			if(!splitKeyList.Contains(this.VariationPoint))
				{
				if(this.VariationPoint.Value  != null)
					{ return true; }
				}
			return false;
        }
        #endregion
    }
}
