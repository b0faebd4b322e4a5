namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.Linq.Expressions;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 137)]
    public class Xdoc : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SingleLanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.IXdoc
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> numberDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> stateDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<System.DateTime>> dateDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> publisherDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.Url> urlDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> positionDescriptor;
        
        #region Constructors
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Xdoc(EntityFoundation.Core.BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Xdoc";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public Xdoc(string name, EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected Xdoc(Xdoc source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        
        #region Public methods
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Number
        {
            get
            {
                numberDescriptor = (numberDescriptor ?? new PrimitiveDescriptor<string>());
                if ((numberDescriptor.IsInitialized == false))
                {
                    numberDescriptor.Initialize(this, Xdoc.NumberStatic, true, false);
                }
                return numberDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic NumberStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Number == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Number = new PrimitiveDescriptorStatic("Number");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Number;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> State
        {
            get
            {
                stateDescriptor = (stateDescriptor ?? new PrimitiveDescriptor<string>());
                if ((stateDescriptor.IsInitialized == false))
                {
                    stateDescriptor.Initialize(this, Xdoc.StateStatic, true, false);
                }
                return stateDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic StateStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.State == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.State = new PrimitiveDescriptorStatic("State");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.State;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<System.DateTime>> Date
        {
            get
            {
                dateDescriptor = (dateDescriptor ?? new PrimitiveDescriptor<System.Nullable<System.DateTime>>());
                if ((dateDescriptor.IsInitialized == false))
                {
                    dateDescriptor.Initialize(this, Xdoc.DateStatic, true, false);
                }
                return dateDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic DateStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Date == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Date = new PrimitiveDescriptorStatic("Date");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Date;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Publisher
        {
            get
            {
                publisherDescriptor = (publisherDescriptor ?? new PrimitiveDescriptor<string>());
                if ((publisherDescriptor.IsInitialized == false))
                {
                    publisherDescriptor.Initialize(this, Xdoc.PublisherStatic, true, false);
                }
                return publisherDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic PublisherStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Publisher == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Publisher = new PrimitiveDescriptorStatic("Publisher");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Publisher;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl> Url
        {
            get
            {
                urlDescriptor = (urlDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements.IUrl, Url>());
                if ((urlDescriptor.IsInitialized == false))
                {
                    urlDescriptor.Initialize(this, Xdoc.UrlStatic, () => new Url(this), true, false);
                }
                return urlDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic UrlStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Url == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Url = new PropertyDescriptorStatic("Url");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Url;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Position
        {
            get
            {
                positionDescriptor = (positionDescriptor ?? new PrimitiveDescriptor<string>());
                if ((positionDescriptor.IsInitialized == false))
                {
                    positionDescriptor.Initialize(this, Xdoc.PositionStatic, true, false);
                }
                return positionDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic PositionStatic
        {
            get
            {
                if ((torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Position == null))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Position = new PrimitiveDescriptorStatic("Position");
                }
                return torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XdocStatic.Position;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override EntityFoundation.Core.BaseElement CreateElementForCopy(EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new Xdoc(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            // ELEMENT numberDescriptor NUMBER
            if ((element = node.Element(node.Name.Namespace + "NUMBER")) != null)
            {
                Number.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if(clearNonSplits)
            {
                Number.Set(default);
            }
            // ELEMENT stateDescriptor STATE
            if ((element = node.Element(node.Name.Namespace + "STATE")) != null)
            {
                State.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if(clearNonSplits)
            {
                State.Set(default);
            }
            // ELEMENT dateDescriptor DATE
            if ((element = node.Element(node.Name.Namespace + "DATE")) != null)
            {
                Date.Set(XmlReaderHelper.ReadCustomDateTime(element, this));
            }
            else if(clearNonSplits)
            {
                Date.Set(default);
            }
            // ELEMENT publisherDescriptor PUBLISHER
            if ((element = node.Element(node.Name.Namespace + "PUBLISHER")) != null)
            {
                Publisher.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if(clearNonSplits)
            {
                Publisher.Set(default);
            }
            // ELEMENT urlDescriptor URL
            if ((element = node.Element(node.Name.Namespace + "URL")) != null)
            {
                if (Url.Value == null)
                {
                    Url.SetNew(false);
                }
                ((Url)Url.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && Url.Value != null)
            {
                Url.Clear();
            }
            // ELEMENT positionDescriptor POSITION
            if ((element = node.Element(node.Name.Namespace + "POSITION")) != null)
            {
                Position.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if(clearNonSplits)
            {
                Position.Set(default);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, System.Boolean writeNonSplits, System.Collections.Generic.HashSet<DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (string.IsNullOrEmpty(Number.Value) == false)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Number))))
                {
                    writer.WriteElementString("NUMBER", Number.Value);
                }
            }
            if (string.IsNullOrEmpty(State.Value) == false)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(State))))
                {
                    writer.WriteElementString("STATE", State.Value);
                }
            }
            if (Date.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("DATE", Date.Value.Value.ToString("yyyy-MM-dd\'T\'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
            }
            if (string.IsNullOrEmpty(Publisher.Value) == false)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Publisher))))
                {
                    writer.WriteElementString("PUBLISHER", Publisher.Value);
                }
            }
            if (Url.Value != null)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Url))))
                {
                    writer.WriteStartElement("URL");
                    Url.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (string.IsNullOrEmpty(Position.Value) == false)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Position))))
                {
                    writer.WriteElementString("POSITION", Position.Value);
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Number))
            {
                Number.Set(default);
            }
            if (!splitKeyList.Contains(State))
            {
                State.Set(default);
            }
            if (!splitKeyList.Contains(Date))
            {
                Date.Set(default);
            }
            if (!splitKeyList.Contains(Publisher))
            {
                Publisher.Set(default);
            }
            if (!splitKeyList.Contains(Url))
            {
                Url.Clear();
            }
            if (!splitKeyList.Contains(Position))
            {
                Position.Set(default);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("NUMBER"))
            {
                if (node.Element(node.Name.Namespace + "NUMBER") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("STATE"))
            {
                if (node.Element(node.Name.Namespace + "STATE") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("DATE"))
            {
                if (node.Element(node.Name.Namespace + "DATE") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("PUBLISHER"))
            {
                if (node.Element(node.Name.Namespace + "PUBLISHER") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("URL"))
            {
                if (node.Element(node.Name.Namespace +  "URL") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("POSITION"))
            {
                if (node.Element(node.Name.Namespace + "POSITION") != null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(Number))
            {
                if (Number.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains(State))
            {
                if (State.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains(Date))
            {
                if (Date.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains(Publisher))
            {
                if (Publisher.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains(Url))
            {
                if (Url.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains(Position))
            {
                if (Position.Value != null)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
