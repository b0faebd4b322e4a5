/*
 * Stores one persisted enum value, L, on a paragraph element derived from
 * MixedContentForParagraph, and converts it to and from an XML attribute named "L". Reading from
 * an XmlReader or from an attribute dictionary resets the value to LEnum.aA, then maps a
 * recognised string to its member. Writing maps the member back to its string. The L descriptor
 * and the XML writer reach the field l only through the static OpenAccessEnhancedGetl and
 * OpenAccessEnhancedSetl helpers. These helpers defer to an OpenAccess state manager when the
 * instance is managed, and the remaining members register the class and its one field with
 * OpenAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel {
    /// <summary>
    /// Marked persistent so OpenAccess manages its state, and the static constructor below
    /// registers its single own field with the runtime. This class adds only the L value to the
    /// inherited members. Any change to its set of persisted fields must be matched in the registry
    /// array, in the slot arithmetic of the accessors and field-exchange methods, and in
    /// OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101,100,130)]
    public  class LParagraph : MixedContentForParagraph , ILParagraph {
        
        /// <summary>
        /// Raw storage for L. When the instance has a state manager and nonzero flags, reads and
        /// writes go through OpenAccessEnhancedGetl and OpenAccessEnhancedSetl so the manager can
        /// load and track the value. Only the field-exchange overrides and the unmanaged paths
        /// touch the field directly. The static constructor looks it up by reflection under the
        /// name "l", so that string must follow any rename.
        /// </summary>
        private global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum l;
        
        
        /// <summary>
        /// Parameterless constructor for the persistence runtime. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads call it to get an empty instance before
        /// a state manager is attached. It calls the base's parameterless constructor rather than
        /// passing an owner.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected LParagraph()
        {
        }
        
        /// <summary>
        /// Normal creation path: the owner goes straight to the base constructor and nothing else
        /// is set here. The field l keeps its default until it is set through L or by reading XML.
        /// </summary>
        public LParagraph ( torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner ) : 
                base( owner )
        {
        }
        
        /// <summary>
        /// Copy constructor called by CreateElementForCopy. It forwards the source, the new owner
        /// and the copy protocol to the base. Its own body assigns nothing, so l is not set from
        /// the source in this constructor.
        /// </summary>
        protected LParagraph ( torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LParagraph source, 
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, 
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol ) : 
                base( source, newOwner, copyProtocol )
        {
        }

        /// <summary>
        /// Descriptor that backs the L property. It stays null until L is first read, then the same
        /// object is reused for the life of the instance.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> lDescriptor;
        [UncheckedGetterAttribute()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> L {
            get {
                if (lDescriptor == null) {
                    // An empty checks object: no constraints are added to it before it is handed
                    // to the descriptor.
                    PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>.Checks checkVar0_ = new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>.Checks();

                    // The descriptor is named "L" and bound to this instance. Its two delegates
                    // receive an owner and cast it to LParagraph before calling
                    // OpenAccessEnhancedGetl or OpenAccessEnhancedSetl. Handing the descriptor an
                    // owner of another type would fail that cast with an InvalidCastException.
                    PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> descriptorLocalVar0_ =  new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> ("L", this, (owner) => {
                        return OpenAccessEnhancedGetl ( (LParagraph) owner ); }, (owner, value) => OpenAccessEnhancedSetl ((LParagraph)owner,((torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)(value)))
                        , checkVar0_, true, false);
                    // Cached so that every later read of L returns this same descriptor instance
                    // instead of building a new one.
                    lDescriptor = descriptorLocalVar0_;
                }
                return lDescriptor;
            }
        }
        
        /// <generatedAccessor remarks="Elements are only created but not added to any collection">
        /// </generatedAccessor>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy (
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner,
                torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // Builds the copy with the protected copy constructor, passing the new owner and copy
            // protocol unchanged. As the existing remark says, the caller must add the returned
            // element to any collection itself.
            return new LParagraph( this, newOwner, copyProtocol );
        }
        
        /// <summary>
        /// Read XML attributes
        /// </summary>
        /// <param name="reader">xml reader to read from</param>
        public override void ReadXmlAttributes(XmlReader reader) {
            // Inherited attributes are read first, so this override only adds the handling of "L"
            // on top of whatever the base class reads from the reader.
            base.ReadXmlAttributes(reader);
            // L is reset to aA before the reader is consulted. aA is therefore the result when the
            // attribute is absent, when its text matches no case below, or when an element read
            // before held another value. Example: L="ZU" gives zU. L="zu" in lower case stays aA
            // because the switch compares exactly, and a missing L also gives aA.
            L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aA);
            // XmlReader.MoveToAttribute returns false and leaves the reader where it was when the
            // attribute is missing. When it returns true, the reader stays on the attribute node
            // after this method returns. A caller that expects to be back on the element must move
            // there itself.
            if (reader.MoveToAttribute("L")) {
                // Exact, case-sensitive string match. This switch, the one in the dictionary
                // overload and the writer's switch form one mapping table and must stay identical.
                // Otherwise a value written by WriteAttributesToXml would not read back as the
                // same member.
                switch(reader.Value) {
                    // Each case sets through the L descriptor rather than the field, so the value
                    // passes through the setter delegate and OpenAccessEnhancedSetl. A state
                    // manager can then record the change. Setting aA here repeats the reset above,
                    // but the case keeps the table complete for the string "AA" that the writer
                    // emits.
                    case "AA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aA);break;
                    case "AB" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aB);break;
                    case "AF" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aF);break;
                    case "AM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aM);break;
                    case "AR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aR);break;
                    case "AS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aS);break;
                    case "AY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aY);break;
                    case "AZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aZ);break;
                    case "BA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bA);break;
                    case "BE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bE);break;
                    case "BG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bG);break;
                    case "BH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bH);break;
                    case "BI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bI);break;
                    case "BN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bN);break;
                    case "BO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bO);break;
                    case "BR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bR);break;
                    case "CA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cA);break;
                    case "CO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cO);break;
                    case "CS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cS);break;
                    case "CY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cY);break;
                    case "DA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dA);break;
                    case "DE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dE);break;
                    case "DZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dZ);break;
                    case "EL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eL);break;
                    case "EN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eN);break;
                    case "EO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eO);break;
                    case "ES" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eS);break;
                    case "ET" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eT);break;
                    case "EU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eU);break;
                    case "FA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fA);break;
                    case "FI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fI);break;
                    case "FJ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fJ);break;
                    case "FO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fO);break;
                    // The one entry that is not two letters. The hyphenated "FOR-ALL" maps to
                    // fORAll, and the writer emits exactly this spelling for that member.
                    case "FOR-ALL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fORAll);break;
                    case "FR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fR);break;
                    case "FY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fY);break;
                    case "GA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gA);break;
                    case "GD" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gD);break;
                    case "GL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gL);break;
                    case "GN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gN);break;
                    case "GU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gU);break;
                    case "HA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hA);break;
                    case "HI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hI);break;
                    case "HR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hR);break;
                    case "HU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hU);break;
                    case "HY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hY);break;
                    case "IA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iA);break;
                    case "IE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iE);break;
                    case "IK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iK);break;
                    case "IN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iN);break;
                    case "IS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iS);break;
                    case "IT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iT);break;
                    case "IW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iW);break;
                    case "JA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jA);break;
                    case "JI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jI);break;
                    case "JW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jW);break;
                    case "KA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kA);break;
                    case "KK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kK);break;
                    case "KL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kL);break;
                    case "KM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kM);break;
                    case "KN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kN);break;
                    case "KO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kO);break;
                    case "KS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kS);break;
                    case "KU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kU);break;
                    case "KY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kY);break;
                    case "LA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lA);break;
                    case "LN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lN);break;
                    case "LO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lO);break;
                    case "LT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lT);break;
                    case "LV" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lV);break;
                    case "MG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mG);break;
                    case "MI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mI);break;
                    case "MK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mK);break;
                    case "ML" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mL);break;
                    case "MN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mN);break;
                    case "MO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mO);break;
                    case "MR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mR);break;
                    case "MS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mS);break;
                    case "MT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mT);break;
                    case "MY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mY);break;
                    case "NA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nA);break;
                    case "NE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nE);break;
                    case "NL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nL);break;
                    case "NO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nO);break;
                    case "OC" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oC);break;
                    case "OM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oM);break;
                    case "OR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oR);break;
                    case "PA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pA);break;
                    case "PL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pL);break;
                    case "PS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pS);break;
                    case "PT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pT);break;
                    case "QU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.qU);break;
                    case "RM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rM);break;
                    case "RN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rN);break;
                    case "RO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rO);break;
                    case "RU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rU);break;
                    case "RW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rW);break;
                    case "SA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sA);break;
                    case "SD" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sD);break;
                    case "SG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sG);break;
                    case "SH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sH);break;
                    case "SI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sI);break;
                    case "SK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sK);break;
                    case "SL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sL);break;
                    case "SM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sM);break;
                    case "SN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sN);break;
                    case "SO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sO);break;
                    case "SQ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sQ);break;
                    case "SR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sR);break;
                    case "SS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sS);break;
                    case "ST" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sT);break;
                    case "SU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sU);break;
                    case "SV" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sV);break;
                    case "SW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sW);break;
                    case "TA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tA);break;
                    case "TE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tE);break;
                    case "TG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tG);break;
                    case "TH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tH);break;
                    case "TI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tI);break;
                    case "TK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tK);break;
                    case "TL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tL);break;
                    case "TN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tN);break;
                    case "TO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tO);break;
                    case "TR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tR);break;
                    case "TS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tS);break;
                    case "TT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tT);break;
                    case "TW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tW);break;
                    case "UK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uK);break;
                    case "UR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uR);break;
                    case "UZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uZ);break;
                    case "VI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vI);break;
                    case "VO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vO);break;
                    case "WO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.wO);break;
                    case "XH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.xH);break;
                    case "YO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.yO);break;
                    case "ZH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zH);break;
                    // Last entry. There is no default branch, so a string outside the table falls
                    // through the switch without an exception and keeps the aA set before it.
                    case "ZU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zU);break;
                }
            }
        }
        
        /// <summary>
        /// Read XML attributes
        /// </summary>
        /// <param name="attributes">attributes of the element</param>
        protected override void ReadXmlAttributes(Dictionary<String, String> attributes)
        {
            // Same order as the XmlReader overload: base first, then the reset to aA, then the
            // mapping of a known string. Both input paths therefore give the same result for the
            // same attribute text.
            base.ReadXmlAttributes(attributes);
            // Example: a dictionary with no "L" key ends with aA. One mapping "L" to an
            // unrecognised string also ends with aA, and one holding "FOR-ALL" ends with fORAll.
            L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aA);
            string value;
            // Whether the lookup of the key "L" is case-sensitive depends on the comparer the
            // dictionary was built with, but the value is matched exactly by the switch. A null
            // value stored under "L" matches no case and leaves aA.
            if (attributes.TryGetValue("L", out value)) {
                switch (value) {
                    // Every branch sets through the L descriptor, the same route the reader
                    // overload uses, so change tracking is the same whichever overload reads the
                    // attributes.
                    case "AA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aA);break;
                    case "AB" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aB);break;
                    case "AF" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aF);break;
                    case "AM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aM);break;
                    case "AR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aR);break;
                    case "AS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aS);break;
                    case "AY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aY);break;
                    case "AZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aZ);break;
                    case "BA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bA);break;
                    case "BE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bE);break;
                    case "BG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bG);break;
                    case "BH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bH);break;
                    case "BI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bI);break;
                    case "BN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bN);break;
                    case "BO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bO);break;
                    case "BR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bR);break;
                    case "CA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cA);break;
                    case "CO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cO);break;
                    case "CS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cS);break;
                    case "CY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cY);break;
                    case "DA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dA);break;
                    case "DE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dE);break;
                    case "DZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dZ);break;
                    case "EL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eL);break;
                    case "EN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eN);break;
                    case "EO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eO);break;
                    case "ES" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eS);break;
                    case "ET" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eT);break;
                    case "EU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eU);break;
                    case "FA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fA);break;
                    case "FI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fI);break;
                    case "FJ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fJ);break;
                    case "FO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fO);break;
                    // The hyphenated value, spelled the same as in the XmlReader overload and in
                    // the writer, so it maps to fORAll here too.
                    case "FOR-ALL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fORAll);break;
                    case "FR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fR);break;
                    case "FY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fY);break;
                    case "GA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gA);break;
                    case "GD" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gD);break;
                    case "GL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gL);break;
                    case "GN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gN);break;
                    case "GU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gU);break;
                    case "HA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hA);break;
                    case "HI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hI);break;
                    case "HR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hR);break;
                    case "HU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hU);break;
                    case "HY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hY);break;
                    case "IA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iA);break;
                    case "IE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iE);break;
                    case "IK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iK);break;
                    case "IN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iN);break;
                    case "IS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iS);break;
                    case "IT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iT);break;
                    case "IW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iW);break;
                    case "JA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jA);break;
                    case "JI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jI);break;
                    case "JW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jW);break;
                    case "KA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kA);break;
                    case "KK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kK);break;
                    case "KL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kL);break;
                    case "KM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kM);break;
                    case "KN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kN);break;
                    case "KO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kO);break;
                    case "KS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kS);break;
                    case "KU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kU);break;
                    case "KY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kY);break;
                    case "LA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lA);break;
                    case "LN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lN);break;
                    case "LO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lO);break;
                    case "LT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lT);break;
                    case "LV" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lV);break;
                    case "MG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mG);break;
                    case "MI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mI);break;
                    case "MK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mK);break;
                    case "ML" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mL);break;
                    case "MN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mN);break;
                    case "MO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mO);break;
                    case "MR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mR);break;
                    case "MS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mS);break;
                    case "MT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mT);break;
                    case "MY" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mY);break;
                    case "NA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nA);break;
                    case "NE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nE);break;
                    case "NL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nL);break;
                    case "NO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nO);break;
                    case "OC" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oC);break;
                    case "OM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oM);break;
                    case "OR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oR);break;
                    case "PA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pA);break;
                    case "PL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pL);break;
                    case "PS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pS);break;
                    case "PT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pT);break;
                    case "QU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.qU);break;
                    case "RM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rM);break;
                    case "RN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rN);break;
                    case "RO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rO);break;
                    case "RU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rU);break;
                    case "RW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rW);break;
                    case "SA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sA);break;
                    case "SD" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sD);break;
                    case "SG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sG);break;
                    case "SH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sH);break;
                    case "SI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sI);break;
                    case "SK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sK);break;
                    case "SL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sL);break;
                    case "SM" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sM);break;
                    case "SN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sN);break;
                    case "SO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sO);break;
                    case "SQ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sQ);break;
                    case "SR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sR);break;
                    case "SS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sS);break;
                    case "ST" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sT);break;
                    case "SU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sU);break;
                    case "SV" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sV);break;
                    case "SW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sW);break;
                    case "TA" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tA);break;
                    case "TE" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tE);break;
                    case "TG" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tG);break;
                    case "TH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tH);break;
                    case "TI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tI);break;
                    case "TK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tK);break;
                    case "TL" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tL);break;
                    case "TN" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tN);break;
                    case "TO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tO);break;
                    case "TR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tR);break;
                    case "TS" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tS);break;
                    case "TT" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tT);break;
                    case "TW" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tW);break;
                    case "UK" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uK);break;
                    case "UR" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uR);break;
                    case "UZ" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uZ);break;
                    case "VI" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vI);break;
                    case "VO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vO);break;
                    case "WO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.wO);break;
                    case "XH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.xH);break;
                    case "YO" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.yO);break;
                    case "ZH" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zH);break;
                    // Last entry. A value matching none of these cases is ignored without error,
                    // and the reset to aA stands.
                    case "ZU" : L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zU);break;
                }
            }
        }
        
        /// <summary>
        /// Write XML attributes
        /// </summary>
        /// <param name="writer">xml writer to write to</param>
        protected override void WriteAttributesToXml(XmlWriter writer) {
            // Base attributes are written first, so "L" comes after them in the element's
            // attribute output.
            base.WriteAttributesToXml(writer);
            // The value is read through OpenAccessEnhancedGetl rather than the field, so an
            // unloaded value is fetched from the state manager before it is written. Every listed
            // member writes the attribute, including aA, so these members always give an explicit
            // L. An LEnum value outside the listed cases writes no attribute, and both readers
            // then turn that absence into aA.
            switch (OpenAccessEnhancedGetl( this )) {
                // Example: aA writes L="AA", and reading that back sets aA again, so even the
                // reset value round-trips explicitly.
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aA: writer.WriteAttributeString("L", "AA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aB: writer.WriteAttributeString("L", "AB");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aF: writer.WriteAttributeString("L", "AF");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aM: writer.WriteAttributeString("L", "AM");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aR: writer.WriteAttributeString("L", "AR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aS: writer.WriteAttributeString("L", "AS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aY: writer.WriteAttributeString("L", "AY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.aZ: writer.WriteAttributeString("L", "AZ");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bA: writer.WriteAttributeString("L", "BA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bE: writer.WriteAttributeString("L", "BE");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bG: writer.WriteAttributeString("L", "BG");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bH: writer.WriteAttributeString("L", "BH");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bI: writer.WriteAttributeString("L", "BI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bN: writer.WriteAttributeString("L", "BN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bO: writer.WriteAttributeString("L", "BO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.bR: writer.WriteAttributeString("L", "BR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cA: writer.WriteAttributeString("L", "CA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cO: writer.WriteAttributeString("L", "CO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cS: writer.WriteAttributeString("L", "CS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.cY: writer.WriteAttributeString("L", "CY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dA: writer.WriteAttributeString("L", "DA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dE: writer.WriteAttributeString("L", "DE");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.dZ: writer.WriteAttributeString("L", "DZ");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eL: writer.WriteAttributeString("L", "EL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eN: writer.WriteAttributeString("L", "EN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eO: writer.WriteAttributeString("L", "EO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eS: writer.WriteAttributeString("L", "ES");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eT: writer.WriteAttributeString("L", "ET");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.eU: writer.WriteAttributeString("L", "EU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fA: writer.WriteAttributeString("L", "FA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fI: writer.WriteAttributeString("L", "FI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fJ: writer.WriteAttributeString("L", "FJ");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fO: writer.WriteAttributeString("L", "FO");break;;
                // Member fORAll is written as "FOR-ALL", the exact string both reader switches
                // expect for it.
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fORAll: writer.WriteAttributeString("L", "FOR-ALL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fR: writer.WriteAttributeString("L", "FR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.fY: writer.WriteAttributeString("L", "FY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gA: writer.WriteAttributeString("L", "GA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gD: writer.WriteAttributeString("L", "GD");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gL: writer.WriteAttributeString("L", "GL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gN: writer.WriteAttributeString("L", "GN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.gU: writer.WriteAttributeString("L", "GU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hA: writer.WriteAttributeString("L", "HA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hI: writer.WriteAttributeString("L", "HI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hR: writer.WriteAttributeString("L", "HR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hU: writer.WriteAttributeString("L", "HU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.hY: writer.WriteAttributeString("L", "HY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iA: writer.WriteAttributeString("L", "IA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iE: writer.WriteAttributeString("L", "IE");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iK: writer.WriteAttributeString("L", "IK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iN: writer.WriteAttributeString("L", "IN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iS: writer.WriteAttributeString("L", "IS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iT: writer.WriteAttributeString("L", "IT");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.iW: writer.WriteAttributeString("L", "IW");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jA: writer.WriteAttributeString("L", "JA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jI: writer.WriteAttributeString("L", "JI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.jW: writer.WriteAttributeString("L", "JW");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kA: writer.WriteAttributeString("L", "KA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kK: writer.WriteAttributeString("L", "KK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kL: writer.WriteAttributeString("L", "KL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kM: writer.WriteAttributeString("L", "KM");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kN: writer.WriteAttributeString("L", "KN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kO: writer.WriteAttributeString("L", "KO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kS: writer.WriteAttributeString("L", "KS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kU: writer.WriteAttributeString("L", "KU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.kY: writer.WriteAttributeString("L", "KY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lA: writer.WriteAttributeString("L", "LA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lN: writer.WriteAttributeString("L", "LN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lO: writer.WriteAttributeString("L", "LO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lT: writer.WriteAttributeString("L", "LT");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.lV: writer.WriteAttributeString("L", "LV");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mG: writer.WriteAttributeString("L", "MG");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mI: writer.WriteAttributeString("L", "MI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mK: writer.WriteAttributeString("L", "MK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mL: writer.WriteAttributeString("L", "ML");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mN: writer.WriteAttributeString("L", "MN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mO: writer.WriteAttributeString("L", "MO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mR: writer.WriteAttributeString("L", "MR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mS: writer.WriteAttributeString("L", "MS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mT: writer.WriteAttributeString("L", "MT");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.mY: writer.WriteAttributeString("L", "MY");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nA: writer.WriteAttributeString("L", "NA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nE: writer.WriteAttributeString("L", "NE");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nL: writer.WriteAttributeString("L", "NL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.nO: writer.WriteAttributeString("L", "NO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oC: writer.WriteAttributeString("L", "OC");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oM: writer.WriteAttributeString("L", "OM");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.oR: writer.WriteAttributeString("L", "OR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pA: writer.WriteAttributeString("L", "PA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pL: writer.WriteAttributeString("L", "PL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pS: writer.WriteAttributeString("L", "PS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.pT: writer.WriteAttributeString("L", "PT");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.qU: writer.WriteAttributeString("L", "QU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rM: writer.WriteAttributeString("L", "RM");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rN: writer.WriteAttributeString("L", "RN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rO: writer.WriteAttributeString("L", "RO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rU: writer.WriteAttributeString("L", "RU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.rW: writer.WriteAttributeString("L", "RW");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sA: writer.WriteAttributeString("L", "SA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sD: writer.WriteAttributeString("L", "SD");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sG: writer.WriteAttributeString("L", "SG");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sH: writer.WriteAttributeString("L", "SH");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sI: writer.WriteAttributeString("L", "SI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sK: writer.WriteAttributeString("L", "SK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sL: writer.WriteAttributeString("L", "SL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sM: writer.WriteAttributeString("L", "SM");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sN: writer.WriteAttributeString("L", "SN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sO: writer.WriteAttributeString("L", "SO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sQ: writer.WriteAttributeString("L", "SQ");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sR: writer.WriteAttributeString("L", "SR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sS: writer.WriteAttributeString("L", "SS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sT: writer.WriteAttributeString("L", "ST");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sU: writer.WriteAttributeString("L", "SU");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sV: writer.WriteAttributeString("L", "SV");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.sW: writer.WriteAttributeString("L", "SW");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tA: writer.WriteAttributeString("L", "TA");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tE: writer.WriteAttributeString("L", "TE");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tG: writer.WriteAttributeString("L", "TG");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tH: writer.WriteAttributeString("L", "TH");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tI: writer.WriteAttributeString("L", "TI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tK: writer.WriteAttributeString("L", "TK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tL: writer.WriteAttributeString("L", "TL");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tN: writer.WriteAttributeString("L", "TN");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tO: writer.WriteAttributeString("L", "TO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tR: writer.WriteAttributeString("L", "TR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tS: writer.WriteAttributeString("L", "TS");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tT: writer.WriteAttributeString("L", "TT");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.tW: writer.WriteAttributeString("L", "TW");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uK: writer.WriteAttributeString("L", "UK");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uR: writer.WriteAttributeString("L", "UR");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.uZ: writer.WriteAttributeString("L", "UZ");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vI: writer.WriteAttributeString("L", "VI");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.vO: writer.WriteAttributeString("L", "VO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.wO: writer.WriteAttributeString("L", "WO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.xH: writer.WriteAttributeString("L", "XH");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.yO: writer.WriteAttributeString("L", "YO");break;;
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zH: writer.WriteAttributeString("L", "ZH");break;;
                // Last mapping. Each string here must equal the string the readers map to the same
                // member; for example, zU is written as "ZU" and read back from "ZU".
                case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.zU: writer.WriteAttributeString("L", "ZU");break;;
            }
        }
        
        /// <summary>
        /// Static read accessor for l, used by the L descriptor's getter and by
        /// WriteAttributesToXml. Because it takes the owner explicitly, the descriptor delegates
        /// can call it for whatever owner they receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum OpenAccessEnhancedGetl ( global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LParagraph owner ) {
            // The state manager is fetched once and null-checked below. An instance never attached
            // to one reads the field directly.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Both conditions must hold: flags greater than zero and an attached state manager.
            // Flags of zero or below, or no manager, skip to the plain field read at the end.
            if (owner.OpenAccessEnhancedFlags > 0 && stateManager != null) {
                // Slot numbers count the inherited managed fields first, and l is this class's
                // only field at offset 0. Example: if MixedContentForParagraph reports 7 managed
                // fields, l is slot 7.
                int slot = 0 + OpenAccessEnhancedInheritedFieldCount; //l
                // Only an unloaded slot goes to the state manager. It receives the current field
                // as an int and returns an int, which is cast back to LEnum. A loaded slot falls
                // through to the plain field read.
                if (!stateManager.IsLoaded(owner, slot))
                    return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)stateManager.GetField<int>(owner, slot, (int)owner.l); //l
            }
            // Reached when the instance is unmanaged or the slot is already loaded; in both cases
            // the field holds the value to return.
            return owner.l;
        }
        
        /// <summary>
        /// Static write accessor for l and the end point of the L descriptor's setter. Every L.Set
        /// in both XML readers arrives here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetl ( global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LParagraph owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum value ) {
            // Here any nonzero flags value enters the managed branch, whereas the getter's test is
            // flags greater than zero.
            if (owner.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // With a state manager attached, the old and new values are passed as ints at the
                // same slot the getter computes. The method returns without assigning the field in
                // this branch.
                if (stateManager != null) {
                    stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.l, (int)value); //l
                    return;
                }
            }
            // Unmanaged path, taken when flags are zero or there is no state manager: the value
            // goes straight into the field.
            owner.l = value; //l
        }
        
        /// <summary>
        /// Called by the state manager with an absolute field number. Subtracting the inherited
        /// count gives this class's local index. Example with 7 inherited fields: 7 gives local 0
        /// and replaces l, while 3 gives -4 and is passed to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField ( int fieldNumber ) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: //l
                    // Assigns the field directly, without OpenAccessEnhancedSetl. The value is the
                    // int the state manager supplies for this field number, cast to LEnum.
                    l = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)OpenAccessEnhancedStateManager.ReplacingField <int>( this, fieldNumber); //l
                    break;
                default:
                    // Any local index other than 0, including the negative ones produced for
                    // inherited fields, belongs to a base class and is handled there.
                    base.OpenAccessEnhancedReplaceField (fieldNumber );
                    break;
            }
        }
        
        /// <summary>
        /// The reverse of the replace method: the state manager asks for a field by absolute
        /// number, and this class answers for local index 0, which is l.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField ( int fieldNumber ) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: //l
                    // Reads the field itself rather than calling OpenAccessEnhancedGetl, so the
                    // value handed to the state manager is the one stored in this object,
                    // converted to int.
                    OpenAccessEnhancedStateManager.ProvidedField <int>( this, fieldNumber, (int)l); //l
                    break;
                default:
                    // Field numbers that are not this class's own go to the base class.
                    base.OpenAccessEnhancedProvideField (fieldNumber );
                    break;
            }
        }
        
        /// <summary>
        /// Factory passed to PersistentClassesRegistry.RegisterType in the static constructor. It
        /// returns a bare instance from the parameterless constructor, with no state manager
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new LParagraph ();
        }
        
        /// <summary>
        /// Number of managed fields declared by base classes, read once in the static constructor.
        /// Every slot and field-number calculation in this class is offset by it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly global::System.Int32 OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// One slot for this class's own field l. This matches the single registry entry and the 1
        /// added in OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly global::System.Int32 OpenAccessEnhancedSlotCount = 1;
        
        // Static constructor
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static LParagraph()
        {
            // Runs once before the type is first used. The inherited count must be set before any
            // slot is computed, because every offset in this class depends on it. Calling a static
            // method of MixedContentForParagraph runs that type's static constructor first, if it
            // has one.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MixedContentForParagraph.OpenAccessEnhancedGetManagedFieldCount();
			
            // One entry per field this class adds. The array length must agree with
            // OpenAccessEnhancedSlotCount and the 1 in OpenAccessEnhancedGetManagedFieldCount.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] regFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[ 1 ];
            // The field is found by reflection as a non-public instance field named "l".
            // Type.GetField returns null if that name no longer exists, so the string must match
            // the field. The final argument "L" is the same name the descriptor uses.
            regFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo ( typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LParagraph).GetField("l", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "L"); //l
            // The base type given here is the same class whose managed field count was taken
            // above, keeping the registered hierarchy consistent with the slot offsets.
            global::System.Type baseClassType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MixedContentForParagraph);
            global::System.Type noTypes = null;
            // Registers the type with its field info, its base class and the factory delegate. The
            // runtime can then create LParagraph instances through
            // OpenAccessEnhancedCreateInstance.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType ( typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LParagraph), noTypes, regFieldInfos, baseClassType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Total managed fields up to and including this class: the inherited count plus l.
        /// Example: 7 inherited gives 8. The method hides the base one with new, so
        /// LParagraph.OpenAccessEnhancedGetManagedFieldCount includes l while the base's count does
        /// not.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Creates an instance for the state manager in a fixed order. The parameterless
        /// constructor builds it, the state manager is attached, and only then are the flags
        /// replaced before the instance is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            LParagraph instance = new LParagraph ();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// The same steps as the overload above, for calls that supply no object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            LParagraph instance = new LParagraph ();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>Create a shallow copy of this instance.</summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override global::System.Object OpenAccessEnhancedMemberwiseClone() {
            // Delegates the clone to the base implementation and casts the result back to
            // LParagraph. No step of this class's own is added, so the clone holds whatever the
            // base produces.
            LParagraph instance = (LParagraph)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }
    } 
}
