using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An AR-PACKAGE: holds packageable elements, sub-packages and the reference bases for relative references.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ARPackage : CollectableElement, IARPackage
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IReferenceBase, ReferenceBase> referenceBasesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ElementsDescriptor elementsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

        [GeneratedCode("AR", "")]
        public ARPackage(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ARPackage";
            }
        }

        [GeneratedCode("AR", "")]
        public ARPackage(string name, BaseElement owner) :
                base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ARPackage(ARPackage source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IReferenceBase> ReferenceBases
        {
            get
            {
                this.referenceBasesDescriptor = this.referenceBasesDescriptor ?? new CreateableListDescriptor<IReferenceBase, ReferenceBase>();
                if (!this.referenceBasesDescriptor.IsInitialized)
                {
                    this.referenceBasesDescriptor.Initialize(this, ReferenceBasesStatic, () =>
                        {
                            return new ReferenceBase(this);
                        }, true, 0, 255, false, null, null, null, null);
                }
                return this.referenceBasesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ReferenceBasesStatic
        {
            get
            {
                if ((ARPackageStatic.ReferenceBases == null))
                {
                    ARPackageStatic.ReferenceBases = new ListDescriptorStatic("ReferenceBases");
                }
                return ARPackageStatic.ReferenceBases;
            }
        }

        [GeneratedCode("AR", "")]
        public IListDescriptor<IPackageableElement> Elements
        {
            get
            {
                this.elementsDescriptor = this.elementsDescriptor ?? new ElementsDescriptor();
                if (!this.elementsDescriptor.IsInitialized)
                {
                    this.elementsDescriptor.Initialize(this, ElementsStatic, true, 0, 255, false, null, null, null);
                }
                return this.elementsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ElementsStatic
        {
            get
            {
                if ((ARPackageStatic.Elements == null))
                {
                    ARPackageStatic.Elements = new ListDescriptorStatic("Elements");
                }
                return ARPackageStatic.Elements;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                this.arPackagesDescriptor = this.arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
                if (!this.arPackagesDescriptor.IsInitialized)
                {
                    this.arPackagesDescriptor.Initialize(this, ArPackagesStatic, () =>
                        {
                            return new ARPackage(this);
                        }, true, 0, 255, false, null, null, null, null);
                }
                return this.arPackagesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ArPackagesStatic
        {
            get
            {
                if ((ARPackageStatic.ArPackages == null))
                {
                    ARPackageStatic.ArPackages = new ListDescriptorStatic("ArPackages");
                }
                return ARPackageStatic.ArPackages;
            }
        }

        /// <summary>
        /// Creates a new packageable element of the given class in <see cref="Elements"/>.
        /// </summary>
        public IPackageableElement AddNewElement(Type elementType, bool configure = false)
        {
            return ((ElementsDescriptor)Elements).AddNew(elementType, configure);
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ARPackage(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the package, its reference bases, elements (each created from its tag) and sub-packages.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement listNode;
            if ((listNode = node.Element(node.Name.Namespace + "REFERENCE-BASES")) != null)
            {
                foreach (XElement referenceBaseNode in listNode.Elements(listNode.Name.Namespace + "REFERENCE-BASE"))
                {
                    // Each file holding a split of the package lists its reference bases: they are merged by label.
                    string shortLabel = Splittables.ParseShortLabelSplitKey(referenceBaseNode);
                    IReferenceBase referenceBase = ReferenceBases.FirstOrDefault(item => (item.ShortLabel.Value ?? string.Empty) == shortLabel)
                        ?? ReferenceBases.AddNew(false);
                    ((ARObject)referenceBase).ReadFromXml(referenceBaseNode, ref atElement, protocol, true);
                }
            }
            else if (clearNonSplits)
            {
                ReferenceBases.Clear();
            }
            if ((listNode = node.Element(node.Name.Namespace + "ELEMENTS")) != null)
            {
                var arNameToType = AUTOSARMapper.GetARNameToTypeMapping();
                ReadSplitCarriers(AUTOSARPathName, listNode, ref atElement, protocol, Elements, elementNode =>
                    {
                        Type type;
                        if (arNameToType.TryGetValue(elementNode.Name.LocalName, out type) && !type.IsAbstract && typeof(PackageableElement).IsAssignableFrom(type))
                        {
                            return type;
                        }
                        EntityFoundationMessages.ValueParsingXmlParentMessage(AUTOSARPathName, "ELEMENTS", elementNode.Name.LocalName, "unknown element").Submit();
                        return null;
                    });
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Elements);
            }
            if ((listNode = node.Element(node.Name.Namespace + "AR-PACKAGES")) != null)
            {
                ReadSplitCarriers(AUTOSARPathName, listNode, ref atElement, protocol, ArPackages, packageNode =>
                    packageNode.Name.LocalName == "AR-PACKAGE" ? typeof(ARPackage) : null);
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(ArPackages);
            }
        }

        /// <summary>
        /// Reads the children of a list node into <paramref name="list"/> (the elements or the sub-packages of a
        /// package, or the packages of the AUTOSAR root): a child with the same split key is read again, a missing
        /// one is created.
        /// </summary>
        internal static void ReadSplitCarriers(string parentName, XElement listNode, ref uint atElement, XmlReadProtocol protocol, IListDescriptor list, Func<XElement, Type> getType)
        {
            // Children are keyed by name and variation label, the key ParseReferrableSplitKey reads from a node.
            var referrablesDictionary = new ReferrablesDictionary();
            foreach (IReferrable child in list)
            {
                referrablesDictionary.Add(Splittables.NameSplitKey(child.ShortName.Value, (child as IPackageableElement)?.VariationPoint.Value), child);
            }
            int position = 0;
            foreach (XElement childNode in listNode.Elements())
            {
                Type type = getType(childNode);
                if (type == null)
                {
                    continue;
                }
                if (childNode.Element(childNode.Name.Namespace + "SHORT-NAME") == null)
                {
                    EntityFoundationMessages.ValueParsingXmlParentMessage(parentName, childNode.Name.LocalName, string.Empty, "SHORT-NAME missing").Submit();
                    continue;
                }
                int index;
                string key = Splittables.ParseReferrableSplitKey(childNode);
                ARObject referrable = referrablesDictionary.TryGetByKey(key, out index);
                if (referrable != null && referrable.GetType() != type)
                {
                    referrablesDictionary.Remove(key, referrable);
                    referrable.Delete();
                    referrable = null;
                    protocol.ReplacedElementTotal++;
                }
                else if (referrable != null)
                {
                    protocol.UpdatedElementTotal++;
                }
                else
                {
                    protocol.AddedElementTotal++;
                }
                if (referrable == null)
                {
                    referrable = (ARObject)(list is ElementsDescriptor elements ? elements.AddNew(type, false) : ((ICreateableListDescriptor)list).AddNew());
                    ((IIdentifiable)referrable).Uuid.Set(null);
                    referrablesDictionary.Add(key, referrable);
                    index = referrablesDictionary.ReferrableCount - 1;
                }
                referrable.TouchedByXmlRead = true;
                referrable.ReadFromXml(childNode, ref atElement, protocol);
                // Splits read from a further file keep the order of the model.
                if (protocol.ImportMode() && position != index && list.TryMove(referrable, position))
                {
                    referrablesDictionary.Move(index, position);
                }
                position++;
            }
        }

        /// <summary>
        /// Writes the package: the elements and sub-packages of the given file (all without file).
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ReferenceBases.Count > 0)
            {
                writer.WriteStartElement("REFERENCE-BASES");
                foreach (IReferenceBase item in ReferenceBases)
                {
                    writer.WriteStartElement("REFERENCE-BASE");
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, true, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            var elements = Elements.Where(item => !IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile)).ToList();
            if (elements.Count > 0)
            {
                writer.WriteStartElement("ELEMENTS");
                foreach (IPackageableElement item in elements)
                {
                    writer.WriteStartElement(AUTOSARMapper.Dest(item.GetType()));
                    // An element that is no split carrier of its own is written whole in each of its files.
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, true, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            WritePackages(writer, ArPackages.Where(item => !IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile)).ToList(), autosarProjectFile, writeNonSplits);
        }

        /// <summary>
        /// Writes the given packages (of a package or of the AUTOSAR root) as AR-PACKAGES, if there are any.
        /// </summary>
        internal static void WritePackages(XmlWriter writer, List<IARPackage> packages, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
        {
            if (packages.Count > 0)
            {
                writer.WriteStartElement("AR-PACKAGES");
                foreach (IARPackage item in packages)
                {
                    writer.WriteStartElement("AR-PACKAGE");
                    ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Each file holding a split of the package lists the reference bases, which its relative references need.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(ReferenceBases);
        }

        /// <summary>
        /// The elements and sub-packages are splits of the package.
        /// </summary>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            foreach (ISplittable splittable in Elements.OfType<ISplittable>().Concat(ArPackages.OfType<ISplittable>()))
            {
                yield return splittable;
            }
        }

        public override string SplitKey()
        {
            return ShortName.Value ?? string.Empty;
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && (descriptor == Elements || descriptor == ArPackages))
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        /// <summary>
        /// The list of packageable elements: a new element is created from its class.
        /// </summary>
        [DataContract]
        internal class ElementsDescriptor : ListDescriptor<IPackageableElement, PackageableElement>
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    foreach (Type type in AUTOSARMapper.GetARNameToTypeMapping().Values.Where(type => !type.IsAbstract && typeof(PackageableElement).IsAssignableFrom(type)))
                    {
                        yield return new CreationDelegate(type.GetInterface("I" + type.Name) ?? type, () => AddNew(type), () => CheckAddNewGeneric(null));
                    }
                }
            }

            /// <summary>
            /// Creates a new element of the given class and appends it.
            /// </summary>
            public IPackageableElement AddNew(Type elementType, bool configure = false)
            {
                IPackageableElement value;
                BaseElement.EvaluateResultForException(TryAddNewGeneric(() => (PackageableElement)Activator.CreateInstance(elementType, (BaseElement)Owner), null, out value, configure));
                return value;
            }
        }
    }
}
