/*
 * Gives the abstract persistent EngineeringObject four optional text values: a short label, a
 * category, a list of revision labels and a domain. Each value is kept in a private field and
 * reached through a descriptor that is built on first use, cached, and checks value lengths.
 * ReadFromXml lets the base class read first, then clears each value and fills it from its
 * element, taking the elements only in the order SHORT-LABEL, CATEGORY, REVISION-LABELS, DOMAIN.
 * WriteToXml writes them in that same order and leaves out empty values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
   /// <summary>
   /// AUTOSAR Class "EngineeringObject"
   /// 
   /// An Engineering Object is a u202catomic unit w/ it's own properties and an
   /// identifiable element and should be designed in a way that it can be
   /// serialized, so that all necessary information can be stored.
   /// Engineering Objects contain (local) SW together with build information.
   /// Engineering Objects do not contain SW instances, nor do they contain
   /// information on the (software) architecture.
   /// Therefore this class does not contain instance relationships
   /// (dependencies or instance interactions).
   /// 
   /// </summary>
   [ContextID( 101, 100, 182 )]
   [Persistent]
   public abstract class EngineeringObject : ARObject, IEngineeringObject
   {
      /// <summary>
      /// Parameterless constructor marked obsolete, so ordinary code gets a compiler warning; its
      /// attribute limits it to the ORM.
      /// </summary>
      [Obsolete( "Only ORM purposes" )]
      protected EngineeringObject()
      {
      }

      /// <summary>
      /// Passes the owner to the ARObject base; the four values start out null, and the revision
      /// list starts empty.
      /// </summary>
      public EngineeringObject( BaseElement owner )
         : base( owner )
      {
      }

      // Copy Contructor
      protected EngineeringObject( EngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol )
         : base( source, newOwner, copyProtocol )
      {

      }

		#region BaseElement Entity Descriptors
		/// <summary>
		/// Backing field that is changed only through the descriptor's setter lambda; WriteToXml
		/// reads it directly.
		/// </summary>
		private string shortLabel;
		private IPrimitiveDescriptor<string> shortLabelDescriptor;
		private string category;
		private IPrimitiveDescriptor<string> categoryDescriptor;
		/// <summary>
		/// Created with the object, so the list descriptor, which gets the list itself and has no
		/// setter, never sees null.
		/// </summary>
		private TrackedList<string> revisionLabels = new TrackedList<string>();
		private IPrimitiveListDescriptor<string> revisionLabelsDesriptor;
		private string domain;
		private IPrimitiveDescriptor<string> domainDescriptor;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> ShortLabel
		{
			get
			{
				// Built on first access and cached, so later calls return the same descriptor with
				// the same check.
				if( this.shortLabelDescriptor == null )
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					// On every Set, the value is passed to the helper with the DBColumnSizeNormal
					// limit.
					checks.AddCheckSet( ( owner, value ) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );

					// The lambdas cast the owner they are given to EngineeringObject to reach its
					// private field; here that owner is this.
					PrimitiveDescriptor<string> desc = new PrimitiveDescriptor<string>( "ShortLabel", this, owner => ( ( EngineeringObject ) owner ).shortLabel, ( owner, value ) => ( ( EngineeringObject ) owner ).shortLabel = value, checks );
					this.shortLabelDescriptor = desc;
				}
				return this.shortLabelDescriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Category
		{
			get
			{
				if( this.categoryDescriptor == null )
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet( ( owner, value ) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );

					PrimitiveDescriptor<string> desc = new PrimitiveDescriptor<string>( "Category", this, owner => ( ( EngineeringObject ) owner ).category, ( owner, value ) => ( ( EngineeringObject ) owner ).category = value, checks );
					this.categoryDescriptor = desc;
				}
				return this.categoryDescriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveListDescriptor<string> RevisionLabels
		{
			get
			{
				if( this.revisionLabelsDesriptor == null )
				{
					var checks = new PrimitiveListDescriptor<string>.Checks();
					// The check runs on each added item rather than on a set, and maxItemLength:
					// 255 is passed as well.
					checks.AddCheckAdd( ( owner, value ) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );


					PrimitiveListDescriptor<string> desc = new PrimitiveListDescriptor<string>( "RevisionLabels", this, owner => ( ( EngineeringObject ) owner ).revisionLabels, checks, maxItemLength: 255 );
					this.revisionLabelsDesriptor = desc;
				}
				return this.revisionLabelsDesriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Domain
		{
			get
			{
				if( this.domainDescriptor == null )
				{
					var checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet( ( owner, value ) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeNormal ) );

					// Same as the other text descriptors, except that it is built with persistent:
					// false.
					PrimitiveDescriptor<string> desc = new PrimitiveDescriptor<string>( "Domain", this, owner => ( ( EngineeringObject ) owner ).domain, ( owner, value ) => ( ( EngineeringObject ) owner ).domain = value , checks, persistent: false);
					this.domainDescriptor = desc;
				}
				return this.domainDescriptor;
			}
		}

		#endregion // BaseElement Entity Descriptors

		#region Xml

      /// <summary>
      /// Override to import from Xml
      /// </summary>
      /// <param name="reader"></param>
      /// <param name="header"></param>
      public override void ReadFromXml( XmlReader reader, IdentifiableHeader header )
      {
			// Import base entities
			base.ReadFromXml( reader, header );

         // SHORT-LABEL
         ShortLabel.Set( null );
         // IsStartElement moves to content and matches the name in the reader's current namespace;
         // an element in any other position is not read by this step.
         if( reader.IsStartElement( "SHORT-LABEL", reader.NamespaceURI ) )
         {
            // An empty element with no attributes is skipped and leaves the value null. Reading it
            // with ReadElementContentAsString would give "" instead.
            if( reader.IsEmptyElement && !reader.HasAttributes ) // shortcut for empty element
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               ShortLabel.Set( reader.ReadElementContentAsString() );
            }
         }

         // CATEGORY
         Category.Set( null );
         if( reader.IsStartElement( "CATEGORY", reader.NamespaceURI ) )
         {
            if( reader.IsEmptyElement && !reader.HasAttributes ) // shortcut for empty element
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               Category.Set( reader.ReadElementContentAsString() );
            }
         }

         // REVISION-LABELS
         RevisionLabels.Clear();
         if( reader.IsStartElement( "REVISION-LABELS", reader.NamespaceURI ) )
         {
            // Attributes are not checked here, so any empty list element is skipped and the list
            // stays empty.
            if( reader.IsEmptyElement ) // shortcut for empty element
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               // Read steps past the start tag, and MoveToContent skips whitespace to the first
               // child or to the closing tag.
               reader.Read();
               reader.MoveToContent();
               // Each child is read whatever its name, and reading it moves past its end tag. For
               // example, a 1.0 label followed by an empty label element gives the list ["1.0"].
               while( reader.NodeType != XmlNodeType.EndElement )
               {
                  if( reader.IsEmptyElement && !reader.HasAttributes ) // shortcut for empty element
                  {
                     XmlReaderHelper.SkipOutToNext(reader);
                  }
                  else
                  {
                     RevisionLabels.Add( reader.ReadElementContentAsString() );
                  }
               }

               // Called while on the closing REVISION-LABELS tag, so the DOMAIN check starts after
               // the list.
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }

         // DOMAIN
         Domain.Set( null );
         if( reader.IsStartElement( "DOMAIN", reader.NamespaceURI ) )
         {
            if( reader.IsEmptyElement && !reader.HasAttributes ) // shortcut for empty element
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               Domain.Set( reader.ReadElementContentAsString() );
            }
         }
      }

      /// <summary>
      /// Export to XML.
      /// Overwrite this to add the full export capabilities.
      /// </summary>
      /// <param name="writer"></param>
      public override void WriteToXml( XmlWriter writer )
      {
			// Base content is written first, the order ReadFromXml expects.
			base.WriteToXml( writer );

         // Short Label (Optional)
         if( !string.IsNullOrEmpty( shortLabel ) )
         {
            // Both null and "" are left out, so a short label of "" comes back as null after a
            // write and read.
            writer.WriteElementString( "SHORT-LABEL", shortLabel );
         }

         // Category (Optional)
         if( !string.IsNullOrEmpty( category ) )
         {
            writer.WriteElementString( "CATEGORY", category );
         }

         // List of Revision Labels (Optional sub-element)
         if( RevisionLabels.Count > 0 )
         {
            // The element is written only for a non-empty list. When it is missing, the reader
            // clears the list, so an empty list round-trips.
            writer.WriteStartElement( "REVISION-LABELS" );
            foreach( string revisionLabel in RevisionLabels )
            {
               // An empty label is written as an empty element, which ReadFromXml skips, so that
               // label is lost on re-import.
               writer.WriteElementString( "REVISION-LABEL", revisionLabel );
            }
            writer.WriteEndElement();
         }

         // Domain (Optional)
         if( !string.IsNullOrEmpty( domain ) )
         {
            // Written even though its descriptor was built with persistent: false.
            writer.WriteElementString( "DOMAIN", domain );
         }
      }
      #endregion // Xml

   }
}
