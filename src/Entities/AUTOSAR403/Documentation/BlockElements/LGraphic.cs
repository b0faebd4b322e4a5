/*
 * Stores a documentation element that holds an optional graphic, an optional map of named areas,
 * and a language value L. Each value sits in a private field that is read and written only through
 * static get/set helpers. These helpers go through the Telerik OpenAccess state manager when one
 * is attached and use the field directly otherwise. The public Graphic, Map and L descriptors are
 * built lazily around those helpers, and XML reading and writing handle GRAPHIC before MAP. A
 * static constructor registers the fields at relative slots 0 (graphic), 1 (l) and 2 (map), which
 * every helper must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using System.Xml;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
  ///<summary>Element which shows a graphic with caption.</summary>
[Telerik.OpenAccess.PersistentAttribute]
[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 100, 180)]
    public class LGraphic : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ILGraphic, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ILanguageSpecific, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
         /// <summary>
         /// Reads the graphic for any owner. When a state manager is attached, the absolute slot is
         /// relative slot 0 plus the count of fields ARObject already manages. If the manager
         /// reports that slot as not loaded, the value comes from GetObjectField, which also
         /// receives the current in-memory field. Otherwise the field is returned as it stands. A
         /// null owner fails at the first member access, before any of this logic runs.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Graphic OpenAccessEnhancedGetgraphic(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner) {
            // The manager reference is read once, so the null test and the calls below all work
            // against the same object; a null manager sends control straight to the plain field
            // read at the end.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                // Worked example: if ARObject manages 4 fields, this gives 0 + 4 = 4. The setter,
                // case 0 of ReplaceField and ProvideField, and fieldTable[0] in the static
                // constructor all rely on that same offset, so changing one without the others
                // makes the manager read or write the wrong field.
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot is fetched through the manager; once the slot is loaded,
                // the field already holds the value and the direct read below is used instead.
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic)(stateManager.GetObjectField(owner, fieldIndex, owner.graphic)));
            }
            // Reached when no manager is attached or the slot is loaded. The result can be null
            // when no graphic has been set, and WriteToXml then omits the GRAPHIC element.
            return owner.graphic;
        }
        
        /// <summary>
        /// Writes the graphic for an owner. When a manager is attached, the old value
        /// (owner.graphic) and the new one go to SetObjectField, and the field itself is not
        /// assigned in this method. In this class the field is written from the manager's side by
        /// case 0 of OpenAccessEnhancedReplaceField. With no manager, the field is assigned
        /// directly. A null value is passed on unchanged on either path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetgraphic(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic value) {
            // Fetched once so that the null test and the SetObjectField call use the same manager.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                // The index must equal the one the getter uses; passing the old value along with
                // the new one gives the manager both sides of the change for this slot.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.graphic, value);
            }
            else
                owner.graphic = value;
        }
        
    
          ///<summary>The graphic itself. <para>
          ///The element which contains the graphic itself.</para></summary>
          [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
          public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IGraphic> Graphic
          {
            // The property returns a descriptor, not the Graphic itself. Callers read the value
            // through IPropertyDescriptor<IGraphic>.Value and create one with SetNew, as
            // ReadFromXml does below.
            get
            {
              // Lazy creation: the first access builds the descriptor and caches it in
              // graphicDescriptor, and each later access on the same LGraphic returns that cached
              // instance. The check-then-assign pair has no locking around it.
              if (graphicDescriptor == null)
              {
                // A fresh Checks object for the IGraphic/Graphic pair; nothing is added to it here
                // before it is handed to the descriptor.
                var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IGraphic, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic>.Checks();
                // Binds the descriptor to the name "Graphic" and to this element and supplies
                // three delegates: a getter and a setter that go through the static OpenAccess
                // helpers, and a factory for new Graphic instances. The two trailing flags are
                // true, true here, while Map and L pass true, false.
                var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IGraphic, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic>("Graphic", this,
                  owner =>
                  {
                    // The owner handed to the getter delegate is cast back to LGraphic; an owner
                    // of any other type makes the cast throw InvalidCastException. Reading through
                    // the helper keeps unloaded slots on attached objects working.
                    return OpenAccessEnhancedGetgraphic((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner);
                  },
                  (owner, value) =>
                  {
                    // Writes go through the helper rather than the field, so an attached object's
                    // change is passed to the state manager.
                    OpenAccessEnhancedSetgraphic((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner, value);
                  },
                  owner => { return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic(owner); },
                  checks, true, true);
                // The cache is filled only after construction completes, so an exception inside
                // the descriptor constructor leaves graphicDescriptor null and the next access
                // tries again.
                graphicDescriptor = descriptor;
              }
              // Returns the cached descriptor; the Graphic value itself is not read until a caller
              // asks the descriptor for it.
              return graphicDescriptor;
            }
          }
 
          ///<summary>The map of named areas within the graphic. <para>
          ///The map of named areas which are linkable</para></summary>
          [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
          public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IMap> Map
          {
            // Mirrors the Graphic property for the map: the same lazy caching and the same
            // delegate routing through the static helpers. The factory creates Map instances, and
            // the second trailing flag is false instead of true.
            get
            {
              // mapDescriptor is a private field of this class with no initializer, so it starts
              // null on each new instance and is built on the first access to Map.
              if (mapDescriptor == null)
              {
                // A fresh, empty Checks object for the IMap/Map pair, used only by the descriptor
                // built next.
                var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IMap, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map>.Checks();
                // The descriptor name "Map" matches the property name recorded for fieldTable[2]
                // in the static constructor.
                var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IMap, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map>("Map", this,
                  owner =>
                  {
                    // Reads through OpenAccessEnhancedGetmap, so an unloaded slot on an attached
                    // object is fetched from the state manager before the descriptor receives the
                    // value.
                    return OpenAccessEnhancedGetmap((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner);
                  },
                  (owner, value) =>
                  {
                    // Writes through OpenAccessEnhancedSetmap, so the manager sees the old and new
                    // map when one is attached.
                    OpenAccessEnhancedSetmap((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner, value);
                  },
                  owner => { return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map(owner); },
                  checks, true, false);
                // Cached here so later accesses reuse the same descriptor; a failure in
                // construction leaves the field null for a retry.
                mapDescriptor = descriptor;
              }
              // The same instance is returned on every access after the first one that succeeds.
              return mapDescriptor;
            }
          }
        /// <summary>
        /// Reads the language value. Unlike the graphic and map getters, it consults the state
        /// manager only when OpenAccessEnhancedFlags is greater than zero. With flags at zero or
        /// below it returns the field, even if a manager is attached. The value crosses the manager
        /// as an int and is cast back to LEnum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum OpenAccessEnhancedGetl(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner) {
            // Example: with flags 0 the whole block is skipped and owner.l is returned. With flags
            // 1, an attached manager and an unloaded slot, the value comes from GetField<int>
            // instead.
            if(owner.OpenAccessEnhancedFlags > 0) {
                // A null manager inside this block also falls through to the direct field read.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Relative slot 1, matching fieldTable[1], case 1 of ReplaceField and
                    // ProvideField, and the setter below.
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // The current field, converted to int, is passed to the manager along with the
                    // slot. The int that comes back is cast to LEnum with no range check, so an
                    // integer with no named member would surface as an unnamed LEnum value.
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)(stateManager.GetField<int>(owner, fieldIndex, (int)owner.l)));
                }
            }
            // Used for detached objects, when flags are not positive, and for loaded slots. On a
            // fresh object it holds the C# default for LEnum until ReadXmlAttributes or the L
            // descriptor sets it.
            return owner.l;
        }
        
        /// <summary>
        /// Writes the language value. When OpenAccessEnhancedFlags is non-zero and a manager is
        /// attached, the old and new values go to SetField&lt;int&gt; as integers, and the field is
        /// not assigned here. Every other combination assigns owner.l directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetl(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum value) {
            // This test is != 0 while the getter uses > 0. For a negative flags value, writes
            // therefore go to the manager while reads take the field directly.
            if (owner.OpenAccessEnhancedFlags != 0) {
                // Read once for the null test and the SetField call.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // A non-zero flags value with no manager takes the else branch below and assigns
                // the field directly.
                if (stateManager != null) {
                    // Both sides are cast to int, matching the GetField<int> read in the getter
                    // and ReplacingField<int> in ReplaceField, so the manager sees this slot as an
                    // integer throughout.
                    stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner.l, (int)value);
                }
                else
                    owner.l = value;
            }   else
                owner.l = value;
        }
        
            ///<summary>Language. <para>
            ///The third qualifier for determining the language for which this object is applicable.</para></summary>
            [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
            public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> L
            {
              // L is a primitive descriptor rather than a createable one. It gets a getter and a
              // setter but no factory, since LEnum is a value type with nothing to instantiate.
              get
              {
                // Built on first access and cached in lDescriptor, like the Graphic and Map
                // descriptors.
                if (lDescriptor == null)
                {
                  // A fresh, empty Checks object for LEnum, handed to the descriptor below.
                  var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>.Checks();
                // The setter delegate routes descriptor writes to OpenAccessEnhancedSetl, and the
                // getter delegate routes reads to OpenAccessEnhancedGetl; both cast the owner back
                // to LGraphic. The descriptor is named "L", the same name fieldTable[1] records.
                var descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum>("L", this, owner => { return OpenAccessEnhancedGetl((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner); }, (owner, value) => { OpenAccessEnhancedSetl((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)owner, value); } , checks, true, false);
                  // Stored only after the descriptor constructor returns, so a failed construction
                  // is retried on the next access.
                  lDescriptor = descriptor;
                }
                // Same instance on each later call; ReadXmlAttributes calls L.Set repeatedly and
                // reuses it.
                return lDescriptor;
              }
            }

        ///<summary>
        /// Required by the OpenAccess ORM during rehydration of the object.
        /// WARNING: Not to be used by user code.
        ///</summary>
        [Obsolete("Only ORM purposes")]
        protected LGraphic() : base()
        {
        }

        ///<summary>Standard constructor</summary>
        public LGraphic(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
          : base(owner)
        {
        }

        ///<summary>
        /// This constructor is used during <see cref="BaseElement.Copy(IBaseElement, ICopyProtocol)"/> to instantiate a new
        /// element to copy to and during <see cref="BaseElement.CreateElement(IBaseElement, ICopyProtocol)"/> to instantiate
        /// the new element in the configuration tree database context.
        /// </summary>
        /// <param name="source">The element to read out the values from.</param>
        /// <param name="newOwner">The new owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol which now knows this object is copied.</param>
        protected LGraphic(LGraphic source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        ///<summary>
        /// Carries out the locally implied deep copy operation for <see cref="BaseElement.Copy(IBaseElement, ICopyProtocol)"/>.
        /// It instantiates a new object and returns it. No Setting of values occurs.
        /// </summary>
        /// <param name="newOwner">The new owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol which now knows this object is copied.</param>
        /// <returns>The newly instantiated element.</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
          // Only instantiates the copy target. The protected copy constructor passes source,
          // newOwner and copyProtocol on to ARObject and adds no statements of its own. In the new
          // object, graphic, map and l therefore start at their C# defaults unless something else
          // assigns them.
          return new LGraphic(this, newOwner, copyProtocol);
        }

        ///<summary>
        /// Carries out the deserialization of this element from an XML stream.
        /// </summary>
        /// <param name="reader">An XmlReader moved to the current element's starting tag.</param>
        /// <param name="header">The identifiable header of this element which will be populated in the next step.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
          // The GRAPHIC and MAP tests below look at wherever base.ReadFromXml leaves the reader,
          // so the base call must run first and consume everything that comes before GRAPHIC.
          base.ReadFromXml(reader, header);

          // IsStartElement moves to content and then matches only a start tag named GRAPHIC in the
          // namespace given by reader.NamespaceURI, which is evaluated before that move. The
          // reader is forward-only, so GRAPHIC is tested before MAP. If MAP comes first, this test
          // fails, the existing graphic is cleared, and a GRAPHIC after MAP is not read here.
          if (reader.IsStartElement("GRAPHIC", reader.NamespaceURI))
          {
            // An existing graphic is reused, so the same Graphic object is filled again when an
            // element is re-read. The cast to ARObject gives access to ReadFromXml(reader) and
            // throws if the IGraphic value is some other type.
            var roleElement = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)((IPropertyDescriptor<IGraphic>)this.Graphic).Value;
            // Null means no graphic is stored yet, so one has to be created before the content can
            // be read.
            if (roleElement == null)
            {
              // SetNew supplies the element to read into; the factory this descriptor was built
              // with creates new Graphic(owner).
              roleElement = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.Graphic.SetNew();
            }
            // The child reads its own content starting at the GRAPHIC tag the reader is positioned
            // on.
            roleElement.ReadFromXml(reader);
            // Repositions the reader with the shared helper, so the MAP test below starts from the
            // node after the graphic.
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
          }
          else
          {
            // A missing GRAPHIC clears a graphic that is already stored, so re-reading XML into an
            // existing object drops a graphic the XML no longer contains. An already empty
            // descriptor is not touched.
            if (((IPropertyDescriptor<IGraphic>)this.Graphic).Value != null)
            {
              ((IPropertyDescriptor<IGraphic>)this.Graphic).Clear();
            }
          }

          // Runs after the GRAPHIC branch whether or not a graphic was present, and tests the node
          // the reader is on at that point.
          if (reader.IsStartElement("MAP", reader.NamespaceURI))
          {
            // As with the graphic, an existing Map is reused and refilled. The cast to ARObject
            // throws if the stored IMap is not one.
            var roleElement = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)((IPropertyDescriptor<IMap>)this.Map).Value;
            if (roleElement == null)
            {
              // Creates and stores a Map through the descriptor's factory, new Map(owner), when
              // none exists yet.
              roleElement = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.Map.SetNew();
            }
            // The map reads its own content from the MAP start tag.
            roleElement.ReadFromXml(reader);
            // Moves the reader past the map so that ReadFromXml returns with the reader beyond the
            // MAP element.
            torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
          }
          else
          {
            // With no MAP start element at this position, a map that is already stored is cleared,
            // just as the graphic is above.
            if (((IPropertyDescriptor<IMap>)this.Map).Value != null)
            {
              ((IPropertyDescriptor<IMap>)this.Map).Clear();
            }
          }

        }

        /// <summary>
        /// Overridden in the implementation of the IBaseElement interface. Used for deserialization.
        ///</summary>
        ///<param name="reader">A XmlReader positioned on this element's start tag.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
          // Base attributes are processed first; L is handled afterwards by this class.
          base.ReadXmlAttributes(reader);

          // Setting AA before looking for the attribute means a missing L, or a value that matches
          // no case, ends with AA rather than whatever L held before the read.
          L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AA); // default value
          // When MoveToAttribute returns true, it leaves the reader on the L attribute node, and
          // this method does not move back to the element. When it returns false, the reader stays
          // where it was.
          if (reader.MoveToAttribute("L"))
          {
            // Matching is ordinal and case-sensitive: "EN" selects LEnum.EN, while "en" or " EN"
            // reaches the default branch and keeps AA.
            switch (reader.Value)
            {
              // Sets the same value as the default above, so an explicit "AA" and an unrecognised
              // value give the same result.
              case "AA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AA);
                break;
              case "AB":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AB);
                break;
              case "AF":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AF);
                break;
              case "AM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AM);
                break;
              case "AR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AR);
                break;
              case "AS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AS);
                break;
              case "AY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AY);
                break;
              case "AZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AZ);
                break;
              case "BA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BA);
                break;
              case "BE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BE);
                break;
              case "BG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BG);
                break;
              case "BH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BH);
                break;
              case "BI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BI);
                break;
              case "BN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BN);
                break;
              case "BO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BO);
                break;
              case "BR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BR);
                break;
              case "CA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CA);
                break;
              case "CO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CO);
                break;
              case "CS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CS);
                break;
              case "CY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CY);
                break;
              case "DA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DA);
                break;
              case "DE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DE);
                break;
              case "DZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DZ);
                break;
              case "EL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EL);
                break;
              case "EN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EN);
                break;
              case "EO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EO);
                break;
              case "ES":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ES);
                break;
              case "ET":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ET);
                break;
              case "EU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EU);
                break;
              case "FA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FA);
                break;
              case "FI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FI);
                break;
              case "FJ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FJ);
                break;
              case "FO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FO);
                break;
              // The only value whose XML spelling differs from its enum name: the hyphenated
              // "FOR-ALL" maps to FOR_ALL, and WriteAttributesToXml writes it back with the
              // hyphen.
              case "FOR-ALL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FOR_ALL);
                break;
              case "FR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FR);
                break;
              case "FY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FY);
                break;
              case "GA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GA);
                break;
              case "GD":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GD);
                break;
              case "GL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GL);
                break;
              case "GN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GN);
                break;
              case "GU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GU);
                break;
              case "HA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HA);
                break;
              case "HI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HI);
                break;
              case "HR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HR);
                break;
              case "HU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HU);
                break;
              case "HY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HY);
                break;
              case "IA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IA);
                break;
              case "IE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IE);
                break;
              case "IK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IK);
                break;
              case "IN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IN);
                break;
              case "IS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IS);
                break;
              case "IT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IT);
                break;
              case "IW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IW);
                break;
              case "JA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JA);
                break;
              case "JI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JI);
                break;
              case "JW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JW);
                break;
              case "KA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KA);
                break;
              case "KK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KK);
                break;
              case "KL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KL);
                break;
              case "KM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KM);
                break;
              case "KN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KN);
                break;
              case "KO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KO);
                break;
              case "KS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KS);
                break;
              case "KU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KU);
                break;
              case "KY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KY);
                break;
              case "LA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LA);
                break;
              case "LN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LN);
                break;
              case "LO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LO);
                break;
              case "LT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LT);
                break;
              case "LV":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LV);
                break;
              case "MG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MG);
                break;
              case "MI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MI);
                break;
              case "MK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MK);
                break;
              case "ML":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ML);
                break;
              case "MN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MN);
                break;
              case "MO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MO);
                break;
              case "MR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MR);
                break;
              case "MS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MS);
                break;
              case "MT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MT);
                break;
              case "MY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MY);
                break;
              case "NA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NA);
                break;
              case "NE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NE);
                break;
              case "NL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NL);
                break;
              case "NO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NO);
                break;
              case "OC":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OC);
                break;
              case "OM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OM);
                break;
              case "OR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OR);
                break;
              case "PA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PA);
                break;
              case "PL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PL);
                break;
              case "PS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PS);
                break;
              case "PT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PT);
                break;
              case "QU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.QU);
                break;
              case "RM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RM);
                break;
              case "RN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RN);
                break;
              case "RO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RO);
                break;
              case "RU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RU);
                break;
              case "RW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RW);
                break;
              case "SA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SA);
                break;
              case "SD":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SD);
                break;
              case "SG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SG);
                break;
              case "SH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SH);
                break;
              case "SI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SI);
                break;
              case "SK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SK);
                break;
              case "SL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SL);
                break;
              case "SM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SM);
                break;
              case "SN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SN);
                break;
              case "SO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SO);
                break;
              case "SQ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SQ);
                break;
              case "SR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SR);
                break;
              case "SS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SS);
                break;
              case "ST":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ST);
                break;
              case "SU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SU);
                break;
              case "SV":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SV);
                break;
              case "SW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SW);
                break;
              case "TA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TA);
                break;
              case "TE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TE);
                break;
              case "TG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TG);
                break;
              case "TH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TH);
                break;
              case "TI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TI);
                break;
              case "TK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TK);
                break;
              case "TL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TL);
                break;
              case "TN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TN);
                break;
              case "TO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TO);
                break;
              case "TR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TR);
                break;
              case "TS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TS);
                break;
              case "TT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TT);
                break;
              case "TW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TW);
                break;
              case "UK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UK);
                break;
              case "UR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UR);
                break;
              case "UZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UZ);
                break;
              case "VI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VI);
                break;
              case "VO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VO);
                break;
              case "WO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.WO);
                break;
              case "XH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.XH);
                break;
              case "YO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.YO);
                break;
              case "ZH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZH);
                break;
              case "ZU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZU);
                break;
              // Unrecognised text raises no error; it keeps the AA set before the attribute was
              // read.
              default:
                break;
            }
          }
        }

        ///<summary>
        /// Carries out the deserialization of this element's own attributes.
        /// </summary>
        /// <param name="attributes">The dictionary of attributes part of the identifiable header.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
          // Same mapping as the XmlReader overload, but for attributes already collected into the
          // header's dictionary. Both switches need the same list of values for the two read paths
          // to agree.
          base.ReadXmlAttributes(attributes);

          // Filled by TryGetValue only when the key is found.
          string attributeValue;
          // Applies the same default as the reader overload, so an object read through either path
          // ends with AA when L is absent.
          L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AA); // default value
          // The lookup uses the exact key "L"; whether other casings also match depends on the
          // comparer the dictionary was built with.
          if (attributes.TryGetValue("L", out attributeValue))
          {
            // As in the reader overload, an unmatched string leaves AA. For example "FOR_ALL",
            // with an underscore, is not accepted; only "FOR-ALL" is.
            switch (attributeValue)
            {
              // Same value as the default, listed so that every accepted spelling has its own
              // case.
              case "AA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AA);
                break;
              case "AB":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AB);
                break;
              case "AF":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AF);
                break;
              case "AM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AM);
                break;
              case "AR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AR);
                break;
              case "AS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AS);
                break;
              case "AY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AY);
                break;
              case "AZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AZ);
                break;
              case "BA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BA);
                break;
              case "BE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BE);
                break;
              case "BG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BG);
                break;
              case "BH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BH);
                break;
              case "BI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BI);
                break;
              case "BN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BN);
                break;
              case "BO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BO);
                break;
              case "BR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BR);
                break;
              case "CA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CA);
                break;
              case "CO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CO);
                break;
              case "CS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CS);
                break;
              case "CY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CY);
                break;
              case "DA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DA);
                break;
              case "DE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DE);
                break;
              case "DZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DZ);
                break;
              case "EL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EL);
                break;
              case "EN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EN);
                break;
              case "EO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EO);
                break;
              case "ES":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ES);
                break;
              case "ET":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ET);
                break;
              case "EU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EU);
                break;
              case "FA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FA);
                break;
              case "FI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FI);
                break;
              case "FJ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FJ);
                break;
              case "FO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FO);
                break;
              // Hyphenated XML spelling mapped to the underscored member, as in the reader
              // overload.
              case "FOR-ALL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FOR_ALL);
                break;
              case "FR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FR);
                break;
              case "FY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FY);
                break;
              case "GA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GA);
                break;
              case "GD":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GD);
                break;
              case "GL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GL);
                break;
              case "GN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GN);
                break;
              case "GU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GU);
                break;
              case "HA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HA);
                break;
              case "HI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HI);
                break;
              case "HR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HR);
                break;
              case "HU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HU);
                break;
              case "HY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HY);
                break;
              case "IA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IA);
                break;
              case "IE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IE);
                break;
              case "IK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IK);
                break;
              case "IN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IN);
                break;
              case "IS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IS);
                break;
              case "IT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IT);
                break;
              case "IW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IW);
                break;
              case "JA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JA);
                break;
              case "JI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JI);
                break;
              case "JW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JW);
                break;
              case "KA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KA);
                break;
              case "KK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KK);
                break;
              case "KL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KL);
                break;
              case "KM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KM);
                break;
              case "KN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KN);
                break;
              case "KO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KO);
                break;
              case "KS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KS);
                break;
              case "KU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KU);
                break;
              case "KY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KY);
                break;
              case "LA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LA);
                break;
              case "LN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LN);
                break;
              case "LO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LO);
                break;
              case "LT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LT);
                break;
              case "LV":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LV);
                break;
              case "MG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MG);
                break;
              case "MI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MI);
                break;
              case "MK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MK);
                break;
              case "ML":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ML);
                break;
              case "MN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MN);
                break;
              case "MO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MO);
                break;
              case "MR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MR);
                break;
              case "MS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MS);
                break;
              case "MT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MT);
                break;
              case "MY":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MY);
                break;
              case "NA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NA);
                break;
              case "NE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NE);
                break;
              case "NL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NL);
                break;
              case "NO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NO);
                break;
              case "OC":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OC);
                break;
              case "OM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OM);
                break;
              case "OR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OR);
                break;
              case "PA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PA);
                break;
              case "PL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PL);
                break;
              case "PS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PS);
                break;
              case "PT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PT);
                break;
              case "QU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.QU);
                break;
              case "RM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RM);
                break;
              case "RN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RN);
                break;
              case "RO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RO);
                break;
              case "RU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RU);
                break;
              case "RW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RW);
                break;
              case "SA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SA);
                break;
              case "SD":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SD);
                break;
              case "SG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SG);
                break;
              case "SH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SH);
                break;
              case "SI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SI);
                break;
              case "SK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SK);
                break;
              case "SL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SL);
                break;
              case "SM":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SM);
                break;
              case "SN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SN);
                break;
              case "SO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SO);
                break;
              case "SQ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SQ);
                break;
              case "SR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SR);
                break;
              case "SS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SS);
                break;
              case "ST":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ST);
                break;
              case "SU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SU);
                break;
              case "SV":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SV);
                break;
              case "SW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SW);
                break;
              case "TA":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TA);
                break;
              case "TE":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TE);
                break;
              case "TG":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TG);
                break;
              case "TH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TH);
                break;
              case "TI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TI);
                break;
              case "TK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TK);
                break;
              case "TL":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TL);
                break;
              case "TN":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TN);
                break;
              case "TO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TO);
                break;
              case "TR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TR);
                break;
              case "TS":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TS);
                break;
              case "TT":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TT);
                break;
              case "TW":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TW);
                break;
              case "UK":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UK);
                break;
              case "UR":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UR);
                break;
              case "UZ":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UZ);
                break;
              case "VI":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VI);
                break;
              case "VO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VO);
                break;
              case "WO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.WO);
                break;
              case "XH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.XH);
                break;
              case "YO":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.YO);
                break;
              case "ZH":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZH);
                break;
              case "ZU":
                L.Set(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZU);
                break;
              // Unknown text is ignored quietly here as well, keeping AA.
              default:
                break;
            }
          }
        }

        ///<summary>
        /// Carries out the serialization of this element to an XML stream.
        /// </summary>
        /// <param name="writer">An XmlWriter which expects to be replenished with all the element's information.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
          // Base content is written first, matching the read side, where base.ReadFromXml runs
          // before GRAPHIC and MAP are looked for.
          base.WriteToXml(writer);

          // Reads through the helper, so an attached object's unloaded graphic is fetched before
          // the null test. A null graphic writes no GRAPHIC element, and a later ReadFromXml turns
          // that absence into a cleared graphic.
          if (OpenAccessEnhancedGetgraphic(this) != null)
          {
            // The GRAPHIC wrapper element is opened here, and the child writes its own content
            // inside it.
            writer.WriteStartElement("GRAPHIC");
            // The getter is called again rather than the tested value being reused; on a detached
            // or loaded object it returns the same field.
            OpenAccessEnhancedGetgraphic(this).WriteToXml(writer);
            // GRAPHIC is closed before MAP starts, so the two are written as siblings in the order
            // ReadFromXml expects.
            writer.WriteEndElement();
          }

          // The same null rule applies to the map: no map, no MAP element.
          if (OpenAccessEnhancedGetmap(this) != null)
          {
            // The MAP wrapper follows GRAPHIC, since the reader tests GRAPHIC first.
            writer.WriteStartElement("MAP");
            // Goes through the helper a second time, as the graphic branch does.
            OpenAccessEnhancedGetmap(this).WriteToXml(writer);
            // Closes MAP; anything written after this method returns comes after both child
            // elements.
            writer.WriteEndElement();
          }

        }

        /// <summary>
        /// Overridden in the implementation of the IBaseElement interface. Used for serialization.
        ///</summary>
        /// <param name="writer">A XmlWriter positioned so that it can write attributes.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
          // Base attributes are written before L.
          base.WriteAttributesToXml(writer);

          // L is written for every value listed below, including AA. An element read with no L
          // attribute is set to AA and therefore comes back out as L="AA". Any LEnum value without
          // a case here falls out of the switch with no L attribute written.
          switch (OpenAccessEnhancedGetl(this))
          {
            // AA is written explicitly even though the readers also fall back to it.
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AA:
              writer.WriteAttributeString("L", "AA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AB:
              writer.WriteAttributeString("L", "AB");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AF:
              writer.WriteAttributeString("L", "AF");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AM:
              writer.WriteAttributeString("L", "AM");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AR:
              writer.WriteAttributeString("L", "AR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AS:
              writer.WriteAttributeString("L", "AS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AY:
              writer.WriteAttributeString("L", "AY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.AZ:
              writer.WriteAttributeString("L", "AZ");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BA:
              writer.WriteAttributeString("L", "BA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BE:
              writer.WriteAttributeString("L", "BE");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BG:
              writer.WriteAttributeString("L", "BG");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BH:
              writer.WriteAttributeString("L", "BH");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BI:
              writer.WriteAttributeString("L", "BI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BN:
              writer.WriteAttributeString("L", "BN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BO:
              writer.WriteAttributeString("L", "BO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.BR:
              writer.WriteAttributeString("L", "BR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CA:
              writer.WriteAttributeString("L", "CA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CO:
              writer.WriteAttributeString("L", "CO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CS:
              writer.WriteAttributeString("L", "CS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.CY:
              writer.WriteAttributeString("L", "CY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DA:
              writer.WriteAttributeString("L", "DA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DE:
              writer.WriteAttributeString("L", "DE");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.DZ:
              writer.WriteAttributeString("L", "DZ");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EL:
              writer.WriteAttributeString("L", "EL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EN:
              writer.WriteAttributeString("L", "EN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EO:
              writer.WriteAttributeString("L", "EO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ES:
              writer.WriteAttributeString("L", "ES");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ET:
              writer.WriteAttributeString("L", "ET");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.EU:
              writer.WriteAttributeString("L", "EU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FA:
              writer.WriteAttributeString("L", "FA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FI:
              writer.WriteAttributeString("L", "FI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FJ:
              writer.WriteAttributeString("L", "FJ");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FO:
              writer.WriteAttributeString("L", "FO");
              break;
            // FOR_ALL is written with a hyphen, the spelling both readers accept.
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FOR_ALL:
              writer.WriteAttributeString("L", "FOR-ALL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FR:
              writer.WriteAttributeString("L", "FR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.FY:
              writer.WriteAttributeString("L", "FY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GA:
              writer.WriteAttributeString("L", "GA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GD:
              writer.WriteAttributeString("L", "GD");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GL:
              writer.WriteAttributeString("L", "GL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GN:
              writer.WriteAttributeString("L", "GN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.GU:
              writer.WriteAttributeString("L", "GU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HA:
              writer.WriteAttributeString("L", "HA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HI:
              writer.WriteAttributeString("L", "HI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HR:
              writer.WriteAttributeString("L", "HR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HU:
              writer.WriteAttributeString("L", "HU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.HY:
              writer.WriteAttributeString("L", "HY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IA:
              writer.WriteAttributeString("L", "IA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IE:
              writer.WriteAttributeString("L", "IE");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IK:
              writer.WriteAttributeString("L", "IK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IN:
              writer.WriteAttributeString("L", "IN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IS:
              writer.WriteAttributeString("L", "IS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IT:
              writer.WriteAttributeString("L", "IT");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.IW:
              writer.WriteAttributeString("L", "IW");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JA:
              writer.WriteAttributeString("L", "JA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JI:
              writer.WriteAttributeString("L", "JI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.JW:
              writer.WriteAttributeString("L", "JW");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KA:
              writer.WriteAttributeString("L", "KA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KK:
              writer.WriteAttributeString("L", "KK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KL:
              writer.WriteAttributeString("L", "KL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KM:
              writer.WriteAttributeString("L", "KM");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KN:
              writer.WriteAttributeString("L", "KN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KO:
              writer.WriteAttributeString("L", "KO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KS:
              writer.WriteAttributeString("L", "KS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KU:
              writer.WriteAttributeString("L", "KU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.KY:
              writer.WriteAttributeString("L", "KY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LA:
              writer.WriteAttributeString("L", "LA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LN:
              writer.WriteAttributeString("L", "LN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LO:
              writer.WriteAttributeString("L", "LO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LT:
              writer.WriteAttributeString("L", "LT");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.LV:
              writer.WriteAttributeString("L", "LV");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MG:
              writer.WriteAttributeString("L", "MG");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MI:
              writer.WriteAttributeString("L", "MI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MK:
              writer.WriteAttributeString("L", "MK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ML:
              writer.WriteAttributeString("L", "ML");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MN:
              writer.WriteAttributeString("L", "MN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MO:
              writer.WriteAttributeString("L", "MO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MR:
              writer.WriteAttributeString("L", "MR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MS:
              writer.WriteAttributeString("L", "MS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MT:
              writer.WriteAttributeString("L", "MT");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.MY:
              writer.WriteAttributeString("L", "MY");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NA:
              writer.WriteAttributeString("L", "NA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NE:
              writer.WriteAttributeString("L", "NE");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NL:
              writer.WriteAttributeString("L", "NL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.NO:
              writer.WriteAttributeString("L", "NO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OC:
              writer.WriteAttributeString("L", "OC");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OM:
              writer.WriteAttributeString("L", "OM");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.OR:
              writer.WriteAttributeString("L", "OR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PA:
              writer.WriteAttributeString("L", "PA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PL:
              writer.WriteAttributeString("L", "PL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PS:
              writer.WriteAttributeString("L", "PS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.PT:
              writer.WriteAttributeString("L", "PT");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.QU:
              writer.WriteAttributeString("L", "QU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RM:
              writer.WriteAttributeString("L", "RM");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RN:
              writer.WriteAttributeString("L", "RN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RO:
              writer.WriteAttributeString("L", "RO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RU:
              writer.WriteAttributeString("L", "RU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.RW:
              writer.WriteAttributeString("L", "RW");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SA:
              writer.WriteAttributeString("L", "SA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SD:
              writer.WriteAttributeString("L", "SD");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SG:
              writer.WriteAttributeString("L", "SG");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SH:
              writer.WriteAttributeString("L", "SH");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SI:
              writer.WriteAttributeString("L", "SI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SK:
              writer.WriteAttributeString("L", "SK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SL:
              writer.WriteAttributeString("L", "SL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SM:
              writer.WriteAttributeString("L", "SM");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SN:
              writer.WriteAttributeString("L", "SN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SO:
              writer.WriteAttributeString("L", "SO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SQ:
              writer.WriteAttributeString("L", "SQ");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SR:
              writer.WriteAttributeString("L", "SR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SS:
              writer.WriteAttributeString("L", "SS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ST:
              writer.WriteAttributeString("L", "ST");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SU:
              writer.WriteAttributeString("L", "SU");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SV:
              writer.WriteAttributeString("L", "SV");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.SW:
              writer.WriteAttributeString("L", "SW");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TA:
              writer.WriteAttributeString("L", "TA");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TE:
              writer.WriteAttributeString("L", "TE");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TG:
              writer.WriteAttributeString("L", "TG");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TH:
              writer.WriteAttributeString("L", "TH");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TI:
              writer.WriteAttributeString("L", "TI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TK:
              writer.WriteAttributeString("L", "TK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TL:
              writer.WriteAttributeString("L", "TL");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TN:
              writer.WriteAttributeString("L", "TN");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TO:
              writer.WriteAttributeString("L", "TO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TR:
              writer.WriteAttributeString("L", "TR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TS:
              writer.WriteAttributeString("L", "TS");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TT:
              writer.WriteAttributeString("L", "TT");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.TW:
              writer.WriteAttributeString("L", "TW");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UK:
              writer.WriteAttributeString("L", "UK");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UR:
              writer.WriteAttributeString("L", "UR");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.UZ:
              writer.WriteAttributeString("L", "UZ");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VI:
              writer.WriteAttributeString("L", "VI");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.VO:
              writer.WriteAttributeString("L", "VO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.WO:
              writer.WriteAttributeString("L", "WO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.XH:
              writer.WriteAttributeString("L", "XH");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.YO:
              writer.WriteAttributeString("L", "YO");
              break;
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZH:
              writer.WriteAttributeString("L", "ZH");
              break;
            // Last listed value; there is no default branch after it, so unlisted values write
            // nothing.
            case global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum.ZU:
              writer.WriteAttributeString("L", "ZU");
              break;
          }
        }
        
        /// <summary>
        /// Reads the map using the same pattern as the graphic getter, at relative slot 2. An
        /// attached object with an unloaded slot gets the value from GetObjectField, with the
        /// current map passed in as well. Otherwise the field is returned. Unlike the L getter, no
        /// flags test is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map OpenAccessEnhancedGetmap(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner) {
            // Read once for the null test and the calls that follow.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                // Example: with 4 inherited fields this is 2 + 4 = 6, the number that ReplaceField
                // and ProvideField map back to case 2.
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot is fetched through the manager; a loaded one falls through
                // to the field.
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map)(stateManager.GetObjectField(owner, fieldIndex, owner.map)));
            }
            // Can be null when no map has been set, which WriteToXml treats as "omit MAP".
            return owner.map;
        }
        
        /// <summary>
        /// Writes the map. With a manager attached, the old and new maps go to SetObjectField and
        /// the field is not assigned here; case 2 of ReplaceField is where the field gets written
        /// from the manager's side. Without a manager, the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmap(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map value) {
            // Fetched once so that the test and the call use the same manager.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                // Uses the same slot, 2 + inherited count, as the getter and fieldTable[2].
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.map, value);
            }
            else
                owner.map = value;
        }
        
    

		/// <summary>
		/// Backing field for the graphic. The static constructor looks it up by the name "graphic",
		/// so renaming it makes GetField return null there.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Graphic graphic;
		/// <summary>
		/// Cached descriptor for the Graphic property. It is not in fieldTable, so OpenAccess is
		/// not told about it.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IGraphic> graphicDescriptor;
		/// <summary>
		/// Backing field for the map, registered under the name "map" at relative slot 2.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.Map map;
		/// <summary>
		/// Cached descriptor for the Map property; it is not registered with OpenAccess.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.IMap> mapDescriptor;
		/// <summary>
		/// Backing field for L, registered under the name "l" at relative slot 1 and exchanged with
		/// the manager as an int.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum l;
		/// <summary>
		/// Cached descriptor for L, created on first access like the other two.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum> lDescriptor;
		/// <summary>
		/// The count ARObject.OpenAccessEnhancedGetManagedFieldCount returns, stored once by the
		/// static constructor. This class's relative slots 0 to 2 are offset by it everywhere.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 3 in the static constructor, the number of entries in fieldTable.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Called with an absolute field number. Subtracting the inherited count gives the relative
		/// slot. Example: with 4 inherited fields, 4 refers to graphic, 5 to l, 6 to map, and 3
		/// goes to the base class. Each case takes its new value from the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// The cases must follow the order of fieldTable and the getter and setter indices; a
			// swapped case would load one field's data into another.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					// The object returned by the manager is cast to Graphic; a value of another
					// type throws here.
					this.graphic = (Graphic)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					// Fetched as an int, like every other exchange of l with the manager, then
					// cast to LEnum.
					this.l = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.LEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 2:
					// Map slot: the returned object is cast to Map.
					this.map = (Map)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				default:
					// Numbers below this class's range, which give a negative difference, and any
					// number above it go to ARObject's handling.
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}
		/// <summary>
		/// The reverse of ReplaceField: passes this object's current field value to the state
		/// manager for the given absolute number, using the same offsets and slot order.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					// Hands over the raw graphic field, not the getter's result, so no state
					// manager lookup happens while providing.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.graphic);
					return;
				case 1:
					// The enum is converted to int, matching the int-typed reads and writes
					// elsewhere.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.l);
					return;
				case 2:
					// Raw map field for slot 2.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.map);
					return;
				default:
					// Fields that are not this class's go to ARObject.
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}
		/// <summary>
		/// The factory passed to PersistentClassesRegistry.RegisterType. It uses the protected
		/// parameterless constructor, so the instance is created without an owner.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static private Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			// The constructor it calls is marked obsolete for ORM use, which is why it is wrapped
			// here.
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic();
		}
		
		/// <summary>
		/// Runs once, before LGraphic is first used. It reads ARObject's managed field count,
		/// describes the three private fields by reflection in slot order graphic, l, map, and
		/// registers the type with OpenAccess. The registration names ARObject as the base type for
		/// ids, null as the base type for values, and OpenAccessEnhancedCreateInstance as the
		/// factory.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      static LGraphic() {
			// Must equal the number of fieldTable entries and the constant in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 3;
			// Calling ARObject's static method runs ARObject's own static initialisation first, if
			// it has not run yet, so the count stored here comes from an initialised base.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// Array positions 0 to 2 are the relative slots the helpers and the switch statements
			// use.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldTable = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			// GetField finds the field by its exact private name. The trailing "Graphic" matches
			// the public property name, and all three flags are false for this entry.
			fieldTable[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic).GetField("graphic", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Graphic");
			// The l entry's second flag is true, where the graphic and map entries pass false. Its
			// name "L" matches the descriptor property.
			fieldTable[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic).GetField("l", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "L");
			// Map entry at slot 2; its flags match the graphic entry.
			fieldTable[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic).GetField("map", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Map");
			// ARObject is registered as the base type used for object ids.
			var baseTypeForId = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			// No base type is given for values; null is passed explicitly.
			var baseTypeForValue = (global::System.Type)null;
			// Registration comes last, after the field table and the inherited count are both in
			// place.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic), baseTypeForValue, fieldTable, baseTypeForId, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic.OpenAccessEnhancedCreateInstance);
		}
		/// <summary>
		/// Returns the number of fields this class and its bases manage together: 3 plus the
		/// inherited count. A class deriving from LGraphic would use this value as its own offset,
		/// just as this class uses ARObject's.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Example: with 4 inherited fields this returns 7, covering absolute numbers 0 to 6.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Builds an empty instance with the ORM constructor, attaches the given state manager, and
		/// then refreshes its flags. The id parameter is not read in this body.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			// The state manager is installed before the flags are replaced, so the flag refresh
			// runs on an already attached instance.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic();			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// After this call, OpenAccessEnhancedFlags governs whether the L helpers consult the
			// manager.
			instance.OpenAccessEnhancedReplaceFlags();
			// The new instance is returned attached; its fields are left at their defaults.
			return instance;
		}
		/// <summary>
		/// Does the same thing as the overload above, without an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic();			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Flags are refreshed after the manager is attached, in the same order as the other
			// overload.
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		/// <summary>
		/// Returns the base class's clone, typed as LGraphic. This class adds no handling for
		/// graphic, map, l or the cached descriptors, so the clone holds whatever the base cloning
		/// put in them.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			// The cast succeeds because the base clone is made from this LGraphic instance.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic instance = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements.LGraphic)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
	}
}
