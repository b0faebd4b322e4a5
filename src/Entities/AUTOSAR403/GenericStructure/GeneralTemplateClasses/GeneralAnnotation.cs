/*
 * Abstract persistent base for annotations that hold an optional multilanguage label, an origin
 * string and a documentation block. Each value sits in a private backing field and is exposed
 * through a lazily built property descriptor. ReadFromXml first lets the base class read, then
 * reads LABEL, ANNOTATION-ORIGIN and ANNOTATION-TEXT in that order, creating child objects through
 * the descriptors and clearing any value whose element is missing. WriteToXml writes the same
 * elements in the same order straight from the backing fields, leaving out values that are absent.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    [ContextIDAttribute(101, 100, 144)]
    [Persistent]
    public abstract class GeneralAnnotation : ARObject, IGeneralAnnotation
    {
        /// <summary>
        /// Backing fields: the descriptor lambdas get and set them, and WriteToXml reads them
        /// directly without going through the descriptors.
        /// </summary>
        private MultilanguageLongName label;
        private ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;
        private string annotationOrigin;
        private IPrimitiveDescriptor<string> annotationOriginDescriptor;
        private DocumentationBlock annotationText;
        private ICreateablePropertyDescriptor<IDocumentationBlock> annotationTextDescriptor;

        [System.Obsolete("Only ORM purposes")]
        protected GeneralAnnotation()
        {
        }

        public GeneralAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// The body assigns none of the three backing fields; all copying is left to the base
        /// constructor.
        /// </summary>
        protected GeneralAnnotation(GeneralAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            get
            {
                // The descriptor is built on the first access and cached, so later calls return
                // the same instance. The lambdas cast the owner they are given instead of
                // capturing this.
                if (labelDescriptor == null)
                {
                    // The check set stays empty, so the label is not validated.
                    CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks checks = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks();

                    // The third lambda is the factory that SetNew uses during ReadFromXml. It
                    // builds a MultilanguageLongName whose owner is this annotation.
                    CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> desc = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>
                                                                                                               ("Label",
                                                                                                               this,
                                                                                                               (owner) => ((GeneralAnnotation)owner).label,
                                                                                                               (owner, value) => ((GeneralAnnotation)owner).label = value,
                                                                                                               (owner) => new MultilanguageLongName((GeneralAnnotation)owner),
                                                                                                               checks,
                                                                                                               true,
                                                                                                               false);
                    this.labelDescriptor = desc;
                }
                return labelDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<string> AnnotationOrigin
        {
            get
            {
                if (annotationOriginDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

                    // The only check hands each candidate value to a helper, together with
                    // DBColumnSizeNormal, as the length limit.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));

                    annotationOriginDescriptor = new PrimitiveDescriptor<string>("AnnotationOrigin",
                                                                                    this,
                                                                                    (owner) => ((GeneralAnnotation)owner).annotationOrigin,
                                                                                    (owner, value) => ((GeneralAnnotation)owner).annotationOrigin = value,
                                                                                    checks,
                                                                                    true,
                                                                                    true);
                }
                return annotationOriginDescriptor;
            }
        }

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText
        {
            get
            {
                if (annotationTextDescriptor == null)
                {
                    // The check set for the text block is left empty, the same as for the label.
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();


                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> desc = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>
                                                                                                               ("AnnotationText",
                                                                                                               this,
                                                                                                               (owner) => ((GeneralAnnotation)owner).annotationText,
                                                                                                               (owner, value) => ((GeneralAnnotation)owner).annotationText = value,
                                                                                                               (owner) => new DocumentationBlock((GeneralAnnotation)owner),
                                                                                                               checks,
                                                                                                               true,
                                                                                                               true);
                    annotationTextDescriptor = desc;
                }
                return annotationTextDescriptor;
            }
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The reader only moves forward, so base content must be consumed first. The elements
            // of this class follow it in sequence.
            base.ReadFromXml(reader, header);

            ARObject readObj;

            //Read LABEL
            if (reader.IsStartElement("LABEL", reader.NamespaceURI))
            {
                // An existing label object is reused and refilled, not replaced.
                readObj = (ARObject)Label.Value;

                // if obj not exists => create one
                if (readObj == null)
                {
                    // If there is no label yet, one is created through the descriptor's factory
                    // lambda.
                    readObj = (ARObject)Label.SetNew();
                }

                // The label object gets the reader while it is still on the LABEL start tag, so
                // the label reads the wrapper element itself.
                readObj.ReadFromXml(reader);

                // Moves the reader on so that the next IsStartElement test sees the element that
                // follows.
                reader.SkipOutToNext();
            }
            else
            {
                // With no LABEL element, any label from an earlier read is removed so no stale
                // value survives.
                if (Label.Value != null)
                {
                    Label.Clear();
                }
            }

            //Read ANNOTATION-ORIGIN (single attributes)
            // -----------------------------------------------------------------
            AnnotationOrigin.Set(null);

            // The origin was already reset to null just above, so a missing element leaves it
            // null.
            if (reader.IsStartElement("ANNOTATION-ORIGIN", reader.NamespaceURI))
            {
                // check if empty element with no attributes
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    // For <ANNOTATION-ORIGIN/>, the element is skipped and the origin stays null.
                    // Reading its content would give an empty string instead.
                    reader.SkipOutToNext();
                }
                else
                {
                    // ReadElementContentAsString consumes the whole element, end tag included, so
                    // no skip is needed afterward. An empty element that carries attributes also
                    // ends up here and yields an empty string.
                    AnnotationOrigin.Set(reader.ReadElementContentAsString());
                }
            }


            // Read ANNOTATION-TEXT
            if (reader.IsStartElement("ANNOTATION-TEXT", reader.NamespaceURI))
            {
                // Same reuse-or-create rule as for LABEL.
                readObj = (ARObject)AnnotationText.Value;

                // if obj not exists => create one
                if (readObj == null)
                {
                    readObj = (ARObject)AnnotationText.SetNew();
                }

                // Unlike the label, the block gets the reader only after it has stepped past the
                // ANNOTATION-TEXT start tag. Read plus MoveToContent place it on the first child
                // element, with whitespace and comments skipped.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();

                    readObj.ReadFromXml(reader);
                }
                else
                {
                    // For an empty ANNOTATION-TEXT, there is no child to step into, so the block
                    // receives the reader still on the wrapper element.
                    readObj.ReadFromXml(reader);
                }

                // Moves past the rest of ANNOTATION-TEXT, as is done after LABEL.
                reader.SkipOutToNext();
            }
            else
            {
                // A missing ANNOTATION-TEXT drops any existing block.
                if (AnnotationText.Value != null)
                {
                    AnnotationText.Clear();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // The base part is written first, in the same order that ReadFromXml expects.
            base.WriteToXml(writer);

            // Write LABEL
            // ----------------------------------------------------------------- 
            if (label != null)
            {
                // The LABEL wrapper is written here, and the label object writes only its content
                // inside it.
                writer.WriteStartElement("LABEL");
                label.WriteToXml(writer);
                writer.WriteEndElement();
            }

            //Write ANNOTATION-ORIGIN
            // ----------------------------------------------------------------- 

            if (!string.IsNullOrEmpty(annotationOrigin))
            {
                writer.WriteElementString("ANNOTATION-ORIGIN", annotationOrigin);
            }

            // Write ANNOTATION-TEXT
            // ----------------------------------------------------------------- 
            if (annotationText != null)
            {
                // The block's content goes inside an ANNOTATION-TEXT wrapper written here.
                // ReadFromXml steps past that wrapper before calling the block.
                writer.WriteStartElement("ANNOTATION-TEXT");
                annotationText.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

    }
}
