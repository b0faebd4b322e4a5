using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using System.Xml.Linq;
using System.Collections.Generic;
using System;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// Tracks one read pass over AUTOSAR project files: which split carriers and references were
    /// already seen, which file pairs were read, and how many elements will be removed.
    /// </summary>
    public class XmlReadProtocol
    {
        /// <summary>AutosarProjectFile, that holds references</summary>
        private IAutosarProjectFile autosarProjectFile;

        /// <summary> total number of elements that will add </summary>
        public int AddedElementTotal { get; set; }

        /// <summary> total number of elements that will update</summary>
        public uint UpdatedElementTotal { get; set; }

        /// <summary>total number of elements that will replace </summary>
        public uint ReplacedElementTotal { get; set; }

        /// <summary> number of elements that will remove </summary>
        public uint RemovedElementTotal { get; set; }

        /// <summary>split carriers, that have been read and whether they have details in the AutosarProjectFile that is to be read or not</summary>
        private Dictionary<ISplitCarrier, bool> ReadSplitCarriers { get; } = new Dictionary<ISplitCarrier, bool>();
        /// <summary>
        /// Remembers, per split carrier, the project file that last set a single-valued split
        /// property, so a second file setting it differently can be reported.
        /// </summary>
        private Dictionary<ISplitCarrier, IAutosarProjectFile> SinglePropertySplitCarriers { get; } = new Dictionary<ISplitCarrier, IAutosarProjectFile>();

        /// <summary>references, that have been read allready</summary> 
        private HashSet<Guid> ReadReferences { get; } = new HashSet<Guid>();


        // Partners
        public List<Tuple<IAutosarProjectFile, IAutosarProjectFile>> Partners { get; }

        /// <summary>
        /// Returns true if the carrier was seen before, with its stored non-split flag; otherwise
        /// records the carrier's current non-split state and returns false, so the flag reflects
        /// the state before this file touched it.
        /// </summary>
        private bool TouchSplitCarrier(ISplitCarrier carrier, out bool hadNonSplits)
        {
            if (ReadSplitCarriers.TryGetValue(carrier, out hadNonSplits))
            {
                return true;
            }
            ReadSplitCarriers.Add(carrier, hadNonSplits = carrier.BareInternalHasNonSplits());
            return false;
        }

        /// <summary>
        /// Both files may be null; a null project file puts the protocol in import mode, where
        /// split bookkeeping is skipped.
        /// </summary>
        public XmlReadProtocol(IAutosarProjectFile autosarProjectFile = null, IAutosarProjectFile partner = null)
        {
            this.autosarProjectFile = autosarProjectFile;
            this.Partner = partner;
            Partners = new List<Tuple<IAutosarProjectFile, IAutosarProjectFile>>();

        }

        public IAutosarProjectFile Partner { get; private set; }
        /// <summary>
        /// Each call appends a pair, so Partners keeps the history of all files read in this pass
        /// while autosarProjectFile and Partner hold only the latest.
        /// </summary>
        public void SetAutosarProjectFiles(IAutosarProjectFile autosarProjectFile, IAutosarProjectFile partner)
        {
            this.autosarProjectFile = autosarProjectFile;
            this.Partner = partner;
            Partners.Add(new Tuple<IAutosarProjectFile, IAutosarProjectFile>(autosarProjectFile, partner));
        }

        /// <summary>
        /// returns true, if just imported a file without session
        /// </summary>
        /// <returns></returns>
        public bool ImportMode()
        {
            return autosarProjectFile == null;
        }

        /// <summary>
        /// Maps a partner file back to the file it was paired with; a file that is no partner is
        /// returned unchanged.
        /// </summary>
        private IAutosarProjectFile GetOriginalAutosarProjectFile(IAutosarProjectFile file)
        {
            foreach (var pair in Partners)
            {
                if (file == pair.Item2)
                {
                    return pair.Item1;
                }
            }
            return file;
        }

        /// <summary>
        /// Returns true when the element should be imported now and false to postpone it until the
        /// file holding the main split is known.
        /// </summary>
        public bool HandleMainSplitCarrier(XElement node, ISplitCarrier carrier)
        {
            if (ImportMode() || !carrier.IsSplitable)
            {
                return true;
            }
            bool hadNonSplits;
            var touched = TouchSplitCarrier(carrier, out hadNonSplits);
            carrier.AddSplitToAutosarProjectFile(Partner);                    // no meed to add the split if there is any property set. But it does no harm

            // If the file being read already owns the main split, ownership simply moves to its
            // partner.
            if (autosarProjectFile == carrier.MainSplitCarrierRef.Value)      // the AutosarProjectFile is the one, which is read and holds the split carrier as MainSplitCarrier 
            {
                carrier.MainSplitCarrierRef.Set(Partner);                     //  set the MainSplitCarrierRef to the right AutosarProjectFile
                return true;
            }
            else if (carrier.BareInternalHasNonSplits(node))                  // the supporting AutosarProjectFile was found
            {
                var hasNonSplits = carrier.BareInternalHasNonSplits();
                if (hadNonSplits || hasNonSplits)
                {
                    if (touched && hasNonSplits)
                    {
                        EntityFoundationMessages.MainSplitMoved(carrier, GetOriginalAutosarProjectFile(carrier.MainSplitCarrierRef.Value), autosarProjectFile).Submit();
                    }
                    else
                    {
                        EntityFoundationMessages.MainSplitMovedInfo(carrier, GetOriginalAutosarProjectFile(carrier.MainSplitCarrierRef.Value), autosarProjectFile).Submit();

                    }
                }
                carrier.MainSplitCarrierRef.Set(Partner);                     //  set the MainSplitCarrierRef to the right AutosarProjectFile

                // Only the first encounter imports immediately; later encounters fall through to
                // the postponed path.
                if (!touched)                          // tell to import the SplitCarrier for the first time
                {
                    return true;
                }
            }
            return false;     // don't import the element on the first try => delay it unti all split collector for those elements are found and a MainSplitCarrier is listed
        }

        /// <summary>
        /// handle ARObjectreference and any subclasses. Just handle  Splittable references (relevant for AutosarProjectFiles storage)
        /// </summary>
        /// <param name="node"></param>
        /// <param name="descriptor"></param>
        public void HandleAutosarReference(XElement node, IARSplittableDescriptor descriptor)
        {
            // In import mode references are set directly without tracking which file holds them.
            var content = XmlReaderHelper.ReadObjectReferenceContent(node, out string dest, out string baseName, out uint? index, out string blueprintValue);

            if (ImportMode())                              // if we are not in a session => we import => just set the references
            {
                if (descriptor is IARSplittableListDescriptor splittableList)   // ordered list => just add 
                {
                    splittableList.Add(content, dest, baseName, index, blueprintValue);
                }
                else
                {
                    ((IARSplittablePropertyDescriptor)descriptor).TrySet(content, dest, baseName, index, blueprintValue);
                }
                return;
            }
            // compute the absolute path (which is the correct key) from the path and the base attribute 
            string absolutePath = AUTOSARPathHelper.GetAbsoluteAUTOSARPath(descriptor.OwningElement, content ,baseName);

            // Check for invalid reference with no target and without proper base
            if (string.IsNullOrEmpty(absolutePath))
            {
                // Falls back to the raw content so references without a resolvable path still get
                // a key.
                absolutePath = content;
            }

            var state = descriptor.BareInternalGetBySplitKey(absolutePath);
            if (Guid.Empty == state.OrId)              // this reference was not created before. Get added to the descriptor
            {
                Guid orId;
                if (descriptor is IARSplittableListDescriptor splittableList) // ordered list => just add
                {
                    orId = splittableList.Add(content, dest, baseName, index, blueprintValue);
                }
                else
                {
                    ((IARSplittablePropertyDescriptor)descriptor).TrySet(content, dest, baseName, index, blueprintValue);
                    // A single-valued property holds one reference, so the first entry is the one
                    // just set.
                    descriptor.AddSplitToAutosarProjectFile(descriptor.SplittableAutosarReferences.First(), Partner);
                    orId = descriptor.SplittableAutosarReferences.First().OrId;
                }
                // Marks the reference as read in this pass, so a later file with the same path is
                // treated as a duplicate split rather than a stale one.
                ReadReferences.Add(orId);            
            }
            else
            {
                if (ReadReferences.Contains(state.OrId))      // this reference has been loaded before
                {

                    // Same path read before in this pass: update only if the attributes differ,
                    // otherwise just record the additional file.
                    if (state.NotEqualTo(dest, baseName, index, blueprintValue))   //we are not exact the same, we just have the same path
                    {
                        descriptor.BareInternalUpdateAndAddSplit(state, content, dest, baseName, index, blueprintValue, Partner);  //update the input
                    }
                    else
                    {

                        descriptor.AddSplitToAutosarProjectFile(state, Partner);   // we must add the AutosarProjectFile to be complete
                    }
                }
                else                      //this reference was loaded before, but it is not the same
                {
                    // A reference from an earlier state with the same path is overwritten by the
                    // read values and bound to the partner file.
                    descriptor.BareInternalUpdateAndAddSplit(state, content, dest, baseName, index, blueprintValue, Partner);  //update the input
                }
            }
        }


        /// <summary>
        /// handle splittingContainer,dependent elements and packages
        /// </summary>
        /// <param name="split"></param>
        public void HandleSplit(ISplit split)
        {
            if (ImportMode() || !split.IsSplitable)
            {
                return;                            // no need to update in the import mode
            }
            split.MoveToAutosarProjectFile(split.GetAutosarProjectFile(), Partner);
        }
        // count all elements that will be deleted
        public void CountDeleted(IAutosarProjectFile file)
        {
            // Only packages belonging to the given file are walked; the same check is applied
            // recursively to child packages.
            foreach (IARPackage package in file.RootAutosar.ArPackages)
            {
                if (package.BelongsToAutosarProjectFile(file))
                {
                    CountPackagesToDelete(package, file);
                }
            }
        }

        private void CountPackagesToDelete(IARPackage package, IAutosarProjectFile file)
        {
            // Only packages and elements held by no other file are counted, since shared ones stay
            // after removal.
            if (package.HasUniqueAutosarProjectFile())
            {
                RemovedElementTotal++;
            }
            foreach (var childPackage in package.ArPackages)
            {
                if (childPackage.BelongsToAutosarProjectFile(file))
                {
                    CountPackagesToDelete(childPackage, file);
                }
            }

            foreach (ISplitCarrier element in package.Elements.OfType<ISplitCarrier>())
            {
                if (element.BelongsToAutosarProjectFile(file) && element.HasUniqueAutosarProjectFile())
                {
                    RemovedElementTotal++;
                }
            }


        }


        /// <summary>
        /// Reports a conflict when a carrier's single-valued split property was already set from
        /// another file with a different key; the latest file is always recorded afterwards.
        /// </summary>
        public void ReportSinglePropertyMultiplicity(string lastKey, ISplitCarrier carrier, string propertyName)
        {
            if (autosarProjectFile == null)
            {
                return;  // nothing to mark with the namespace in the moment
            }

            if (SinglePropertySplitCarriers.TryGetValue(carrier, out var splitAutosarProjectFile))
            {
                var newKey = carrier.SplitKey();


                if (lastKey != newKey)
                {
                    EntityFoundationMessages.SingleSplitPropertyConflict(carrier.Owner, propertyName, carrier, lastKey, splitAutosarProjectFile, autosarProjectFile).Submit();
                }
            }
            SinglePropertySplitCarriers[carrier] = autosarProjectFile;
        }



    }
}
