/*
 * Models a paragraph in which plain text and inline child elements appear interleaved in one
 * sequence. Each kind of child has its own private list, exposed through a descriptor that is
 * built on first access and cached. Every list descriptor receives the shared MixedContent
 * descriptor, which wraps the mixedContent list. ReadFromXml clears all lists, then walks sibling
 * nodes, adding text and children in document order until it meets a node it does not handle.
 * WriteToXml writes only what is in mixedContent, so the order of that list is the order of the
 * output.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
	[ContextID(101, 100, 131)]
	[Persistent]
	public abstract class MixedContentForParagraph : ARObject, IMixedContentForParagraph
	{
		#region Constructor and Destructor

		/// <summary>
		/// The Obsolete attribute makes the compiler warn on any direct call; this parameterless
		/// constructor exists only so the ORM can create instances.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MixedContentForParagraph()
		{
		}

		/// <summary>
		/// Regular constructor; the owner is passed straight to ARObject, which attaches this
		/// paragraph content to its parent element.
		/// </summary>
		public MixedContentForParagraph( BaseElement owner ) :
			base( owner )
		{
		}

		/// <summary>
		/// Copy constructor, should not be used in this API category (method <see cref="ClonableObject.Clone"/> should be used instead)!
		/// This constructor only ensures the enable creation of clones via method <see cref="ClonableObject.Clone"/>.
		/// </summary>
		protected MixedContentForParagraph( MixedContentForParagraph source,
			IBaseElement newOwner, ICopyProtocol copyProtocol ) :
			base( source, newOwner, copyProtocol )
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Built once on first access and then reused; the lambda casts the owner back to this
		/// class to reach the private mixedContent list, so the descriptor itself holds no copy of
		/// the data.
		/// </summary>
		[UncheckedGetter()]
		public IMixedStringContentDescriptor MixedContent
		{
			get
			{
				if( mixedContentDescriptor == null )
				{
					mixedContentDescriptor =
						new MixedStringContentDescriptor( "MixedContent", this,
							owner => ((MixedContentForParagraph)owner).mixedContent, true );
				}

				return mixedContentDescriptor;
			}
		}

		/// <summary>
		/// Same lazy pattern as MixedContent; the factory lambda creates a new Tt owned by the
		/// descriptor's owner, min/max bound the list to 0..255 entries, and the last lambda links
		/// the list to the MixedContent descriptor.
		/// </summary>
		public ICreateableListDescriptor<ITt> Tt
		{
			get
			{
				if( ttDescriptor == null )
				{
					// An empty Checks set, so adds are limited only by the descriptor's own rules
					// such as the 255-entry maximum.
					var checks = new CreateableListDescriptor<ITt, Tt>.Checks();
					ttDescriptor =
						new CreateableListDescriptor<ITt, Tt>( "Tt", this,
						   owner => ((MixedContentForParagraph)owner).tt, 
						   owner => new Tt( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return ttDescriptor;
			}
		}

		/// <summary>
		/// BR line breaks; same construction as Tt, with Br instances created by the factory.
		/// </summary>
		public ICreateableListDescriptor<IBr> Br
		{
			get
			{
				if( brDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IBr, Br>.Checks();
					brDescriptor =
						new CreateableListDescriptor<IBr, Br>( "Br", this,
						   owner => ((MixedContentForParagraph)owner).br, 
						   owner => new Br( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return brDescriptor;
			}
		}

		/// <summary>
		/// XREF references; same construction, bounded to 0..255 entries and linked to
		/// MixedContent.
		/// </summary>
		public ICreateableListDescriptor<IXref> Xref
		{
			get
			{
				if( xrefDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IXref, Xref>.Checks();
					xrefDescriptor =
						new CreateableListDescriptor<IXref, Xref>( "Xref", this,
						   owner => ((MixedContentForParagraph)owner).xref, 
						   owner => new Xref( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return xrefDescriptor;
			}
		}

		/// <summary>
		/// XREF-TARGET entries; same construction as the other createable lists.
		/// </summary>
		public ICreateableListDescriptor<IXrefTarget> XrefTarget
		{
			get
			{
				if( xrefTargetDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IXrefTarget, XrefTarget>.Checks();
					xrefTargetDescriptor =
						new CreateableListDescriptor<IXrefTarget, XrefTarget>( "XrefTarget", this,
						   owner => ((MixedContentForParagraph)owner).xrefTarget, 
						   owner => new XrefTarget( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return xrefTargetDescriptor;
			}
		}

		/// <summary>
		/// Emphasis children read from E elements; EmphasisText instances are created by the
		/// factory.
		/// </summary>
		public ICreateableListDescriptor<IEmphasisText> E
		{
			get
			{
				if( eDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IEmphasisText, EmphasisText>.Checks();
					eDescriptor =
						new CreateableListDescriptor<IEmphasisText, EmphasisText>( "E", this,
						   owner => ((MixedContentForParagraph)owner).e, 
						   owner => new EmphasisText( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return eDescriptor;
			}
		}

		/// <summary>
		/// Footnote children read from FT elements, created as FootnoteText.
		/// </summary>
		public ICreateableListDescriptor<IFootnoteText> Ft
		{
			get
			{
				if( ftDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IFootnoteText, FootnoteText>.Checks();
					ftDescriptor =
						new CreateableListDescriptor<IFootnoteText, FootnoteText>( "Ft", this,
						   owner => ((MixedContentForParagraph)owner).ft, 
						   owner => new FootnoteText( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return ftDescriptor;
			}
		}

		/// <summary>
		/// Unlike the element lists, SUP holds plain strings, so it uses a primitive list
		/// descriptor and has no factory.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveListDescriptor<string> Sup
		{
			get
			{
				if( supDesriptor == null )
				{
					var checks = new PrimitiveListDescriptor<string>.Checks();
					// Each string added to Sup must be shorter than DBColumnSizeNormal; the check
					// runs when Add is called, including the Add in ReadFromXml.
					checks.AddCheckAdd( ( owner, value )
						=> ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );

					supDesriptor = new PrimitiveListDescriptor<string>( "Sup", this,
						owner => ((MixedContentForParagraph)owner).sup, checks, true, 
						owner => ((MixedContentForParagraph)owner).MixedContent,
						min:0, max:255 );
				}

				return supDesriptor;
			}
		}

		[UncheckedGetter()]
		public IPrimitiveListDescriptor<string> Sub
		{
			get
			{
				if( subDesriptor == null )
				{
					var checks = new PrimitiveListDescriptor<string>.Checks();
					// Same length limit as Sup, applied to each SUB string on add.
					checks.AddCheckAdd( ( owner, value )
						=> ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );

					subDesriptor = new PrimitiveListDescriptor<string>( "Sub", this,
						owner => ((MixedContentForParagraph)owner).sub, checks, true, 
						owner => ((MixedContentForParagraph)owner).MixedContent,
						min:0, max:255 );
				}

				return subDesriptor;
			}
		}

		/// <summary>
		/// Index entries read from IE elements, created as IndexEntry.
		/// </summary>
		public ICreateableListDescriptor<IIndexEntry> Ie
		{
			get
			{
				if( ieDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IIndexEntry, IndexEntry>.Checks();
					ieDescriptor =
						new CreateableListDescriptor<IIndexEntry, IndexEntry>( "Ie", this,
						   owner => ((MixedContentForParagraph)owner).ie, 
						   owner => new IndexEntry( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return ieDescriptor;
			}
		}

		/// <summary>
		/// STD children; same construction as the other createable lists.
		/// </summary>
		public ICreateableListDescriptor<IStd> Std
		{
			get
			{
				if( stdDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IStd, Std>.Checks();
					stdDescriptor =
						new CreateableListDescriptor<IStd, Std>( "Std", this,
						   owner => ((MixedContentForParagraph)owner).std, 
						   owner => new Std( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return stdDescriptor;
			}
		}

		/// <summary>
		/// XDOC children; same construction, bounded to 0..255.
		/// </summary>
		public ICreateableListDescriptor<IXdoc> Xdoc
		{
			get
			{
				if( xdocDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IXdoc, Xdoc>.Checks();
					xdocDescriptor =
						new CreateableListDescriptor<IXdoc, Xdoc>( "Xdoc", this,
						   owner => ((MixedContentForParagraph)owner).xdoc, 
						   owner => new Xdoc( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return xdocDescriptor;
			}
		}

		/// <summary>
		/// XFILE children; the last of the createable lists that ReadFromXml and WriteToXml handle.
		/// </summary>
		public ICreateableListDescriptor<IXfile> Xfile
		{
			get
			{
				if( xfileDescriptor == null )
				{
					var checks = new CreateableListDescriptor<IXfile, Xfile>.Checks();
					xfileDescriptor =
						new CreateableListDescriptor<IXfile, Xfile>( "Xfile", this,
						   owner => ((MixedContentForParagraph)owner).xfile, 
						   owner => new Xfile( owner ),
						   checks, true, 
						   owner => ((MixedContentForParagraph)owner).MixedContent,
						   min:0, max:255 );
				}

				return xfileDescriptor;
			}
		}

		#endregion

		#region Methods

		/// <inheritdoc />
		public override void ReadFromXml( XmlReader reader, IdentifiableHeader header )
		{
			// call standard implementation
			base.ReadFromXml( reader, header );

			// clean up
			( (IListDescriptor<ITt>)Tt ).Clear();
			( (IListDescriptor<IBr>)Br ).Clear();
			( (IListDescriptor<IXref>)Xref ).Clear();
			( (IListDescriptor<IXrefTarget>)XrefTarget ).Clear();
			( (IListDescriptor<IEmphasisText>)E ).Clear();
			( (IListDescriptor<IFootnoteText>)Ft ).Clear();
			( (IListDescriptor<string>)Sup ).Clear();
			( (IListDescriptor<string>)Sub ).Clear();
			( (IListDescriptor<IIndexEntry>)Ie ).Clear();
			( (IListDescriptor<IStd>)Std ).Clear();
			( (IListDescriptor<IXdoc>)Xdoc ).Clear();
			( (IListDescriptor<IXfile>)Xfile ).Clear();
			// Clearing every list and the string content before reading means a second read
			// replaces the previous content instead of appending to it.
			this.MixedContent.ClearStringContent();

			// The loop continues while the reader is on an element, a text node or a CDATA node;
			// any other node type, such as an end tag, ends the read with the reader left in
			// place.
			while( ( reader.NodeType == XmlNodeType.Element ) || ( reader.NodeType == XmlNodeType.Text )
				|| ( reader.NodeType == XmlNodeType.CDATA ) )
			{
				if( ( reader.NodeType == XmlNodeType.Text ) || ( reader.NodeType == XmlNodeType.CDATA ) )
				{
					// ReadString consumes the text and moves the reader to the next node, and the
					// switch below then runs on that node in the same pass. For example, with text
					// "abc" followed by a TT start tag, one iteration stores "abc" and then reads
					// the TT element.
					this.MixedContent.AddStringContent( reader.ReadString() );
				}

				// Children are matched by local name only, so namespace prefixes do not affect
				// which list receives them.
				switch( reader.LocalName )
				{
					// AddNew creates and attaches a new child; the cast through object compiles
					// whatever the interface type is and fails at run time if the child is not an
					// ARObject. SkipOutToNext then moves the reader past the child so the loop
					// sees the next sibling.
					case "TT":
						((ARObject)(object)this.Tt.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "BR":
						((ARObject)(object)this.Br.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "XREF":
						((ARObject)(object)this.Xref.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "XREF-TARGET":
						((ARObject)(object)this.XrefTarget.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "E":
						((ARObject)(object)this.E.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "FT":
						((ARObject)(object)this.Ft.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "SUP":
						// ReadElementContentAsString consumes the whole SUP element and leaves the
						// reader on the following node, so no skip helper is needed here. The
						// string still goes through the length check added to Sup.
						this.Sup.Add( reader.ReadElementContentAsString() );
						break;

					case "SUB":
						// Handled like SUP, with the content going to the Sub list.
						this.Sub.Add( reader.ReadElementContentAsString() );
						break;

					case "IE":
						((ARObject)(object)this.Ie.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "STD":
						((ARObject)(object)this.Std.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "XDOC":
						((ARObject)(object)this.Xdoc.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					case "XFILE":
						((ARObject)(object)this.Xfile.AddNew()).ReadFromXml( reader );
						XmlReaderHelper.SkipOutToNext( reader );
						break;

					default:
						// An unrecognized element returns immediately and leaves the reader on it,
						// so the caller can process or skip that node.
						return;
				}
			}
		}

		/// <inheritdoc />
		public override void WriteToXml( XmlWriter writer )
		{
			// call standard implementation
			base.WriteToXml( writer );

			// Only mixedContent is written; entries that are in the typed lists but not in
			// mixedContent produce no output here.
			if( mixedContent != null )
			{
				foreach( var element in mixedContent )
				{
					// Entries tagged "MixedContent" are plain text and are written bare; every
					// other entry is wrapped in the element named by its XmlElementName. For
					// example, text "x" followed by a SUP entry is written as the text, then a
					// start tag, the SUP content and an end tag.
					if( element.ArAttribute != "MixedContent" )
					{
						writer.WriteStartElement( element.XmlElementName() );
					}

					XmlReaderHelper.WriteMixedContent( element, writer );

					if( element.ArAttribute != "MixedContent" )
					{
						writer.WriteEndElement();
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Backing lists start out empty and non-null, so the descriptors and ReadFromXml can use
		/// them without null checks; Sub and Sup use TrackedList rather than List.
		/// </summary>
		IList<Br> br = new List<Br>();
		IList<EmphasisText> e = new List<EmphasisText>();
		IList<FootnoteText> ft = new List<FootnoteText>();
		IList<IndexEntry> ie = new List<IndexEntry>();
		IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
		IList<Std> std = new List<Std>();
		TrackedList<string> sub = new TrackedList<string>();
		TrackedList<string> sup = new TrackedList<string>();
		IList<Tt> tt = new List<Tt>();
		IList<Xdoc> xdoc = new List<Xdoc>();
		IList<Xfile> xfile = new List<Xfile>();
		IList<Xref> xref = new List<Xref>();
		IList<XrefTarget> xrefTarget = new List<XrefTarget>();

		/// <summary>
		/// The descriptor caches stay null until their property is first read; every getter fills
		/// its cache before returning it.
		/// </summary>
		IMixedStringContentDescriptor mixedContentDescriptor;
		ICreateableListDescriptor<ITt> ttDescriptor;
		ICreateableListDescriptor<IBr> brDescriptor;
		ICreateableListDescriptor<IXref> xrefDescriptor;
		ICreateableListDescriptor<IXrefTarget> xrefTargetDescriptor;
		ICreateableListDescriptor<IEmphasisText> eDescriptor;
		ICreateableListDescriptor<IFootnoteText> ftDescriptor;
		IPrimitiveListDescriptor<string> supDesriptor;
		IPrimitiveListDescriptor<string> subDesriptor;
		ICreateableListDescriptor<IIndexEntry> ieDescriptor;
		ICreateableListDescriptor<IStd> stdDescriptor;
		ICreateableListDescriptor<IXdoc> xdocDescriptor;
		ICreateableListDescriptor<IXfile> xfileDescriptor;
	}
}
