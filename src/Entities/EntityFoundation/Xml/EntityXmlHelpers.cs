/*
 * Reads and writes entity XML through XmlReader and XmlWriter extension methods. Numeric readers
 * accept 0b, 0x and leading-zero octal forms. Several value types map keywords to the top values
 * of int or uint, with matching writers for the reverse. Other helpers read element headers and
 * object references, keep short-name ordered lists, delete items not marked by an XML read, count
 * package contents without parsing them, and write mixed content. IdentifiableHeader carries what
 * ReadIdentifiableHeader collects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.Properties.EntityFoundationProperties;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Xml
{
   public static class XmlReaderHelper
   {
      #region Extensionmethods for primitive elements

      /// <summary>
      /// Skips the current node with its subtree, then keeps skipping text, whitespace, comments
      /// and similar nodes. It stops on the next element start, an end element, or None at the end
      /// of input.
      /// </summary>
      public static void SkipOutToNext(this XmlReader reader)
      {
         reader.Skip();
         while (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.EndElement &&
                reader.NodeType != XmlNodeType.None)
         {
            reader.Skip();
         }
      }
      public static uint ReadCustomUInt(this XmlReader reader)
      {
         // ReadElementContentAsString consumes the whole element and leaves the reader after its
         // end tag.
         string tmp = reader.ReadElementContentAsString();
         return Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(tmp);
      }

      /// <summary>
      /// The base is chosen from the prefix. "0b101" drops the prefix and reads 5 in base 2. "0x1F"
      /// is passed whole because Convert with base 16 accepts the 0x prefix, giving 31. Any other
      /// string starting with 0, such as "017", drops the 0 and reads 15 in base 8. Only lowercase
      /// b and x count as prefixes.
      /// </summary>
      public static uint ReadCustomUInt(string tmp)
      {
         // Length one is handled first so tmp[1] below is read only when there are at least two
         // characters. Empty input throws at tmp[0].
         if (tmp.Length == 1)
            return uint.Parse(tmp);
         
         if (tmp[0] == '0')
         {
            switch (tmp[1])
            {
               
               case 'b': return System.Convert.ToUInt32(tmp.Substring(2, tmp.Length - 2), 2);
               case 'x': return System.Convert.ToUInt32(tmp, 16);
               default: return System.Convert.ToUInt32(tmp.Substring(1, tmp.Length - 1), 8);
            }
         }
         return uint.Parse(tmp);
      }

      /// <summary>
      /// Same prefix rules as ReadCustomUInt, but signed. In base 2, 8 or 16 Convert yields the
      /// two's-complement value, so "0xFFFFFFFF" gives -1.
      /// </summary>
      public static int ReadCustomInt(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         if (tmp.Length == 1)
            return int.Parse(tmp);

         if (tmp[0] == '0')
         {
            switch (tmp[1])
            {
               case 'b': return System.Convert.ToInt32(tmp.Substring(2, tmp.Length - 2), 2);
               case 'x': return System.Convert.ToInt32(tmp, 16);
               default: return System.Convert.ToInt32(tmp.Substring(1, tmp.Length - 1), 8);
            }
         }
         return int.Parse(tmp);
      }

      /// <summary>
      /// 64-bit form of the same rules; for example, "0x100000000" gives 4294967296.
      /// </summary>
      public static long ReadCustomInt64(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         if (tmp.Length == 1)
            return long.Parse(tmp);

         if (tmp[0] == '0')
         {
            switch (tmp[1])
            {
               case 'b': return System.Convert.ToInt64(tmp.Substring(2, tmp.Length - 2), 2);
               case 'x': return System.Convert.ToInt64(tmp, 16);
               default: return System.Convert.ToInt64(tmp.Substring(1, tmp.Length - 1), 8);
            }
         }
         return long.Parse(tmp);
      }

      /// <summary>
      /// Only the 0b and 0x forms are read as Int64 and widened to double. Every other string,
      /// including "0.5" or "012", goes to double.Parse with the invariant culture, so "012" is
      /// decimal 12 here, not octal, and the decimal separator is always a dot.
      /// </summary>
      public static double ReadCustomDouble(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         if (tmp.Length == 1)
            return double.Parse(tmp, NumberStyles.Float, NumberFormatInfo.InvariantInfo);

         if (tmp[0] == '0')
         {
            switch (tmp[1])
            {
               case 'b': return System.Convert.ToInt64(tmp.Substring(2, tmp.Length - 2), 2);
               case 'x': return System.Convert.ToInt64(tmp, 16);
            }
         }
         return double.Parse(tmp, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
      }

      /// <summary>
      /// ARRAY and STRING become the two highest uint values, and WriteAxisIndexType turns them
      /// back into keywords. Any other text must be a decimal uint.
      /// </summary>
      public static uint ReadAxisIndexType(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         switch (tmp)
         {
            case "ARRAY": return uint.MaxValue;
            case "STRING": return uint.MaxValue - 1;
            default: return uint.Parse(tmp);
         }
      }

      /// <summary>
      /// Inverse of ReadAxisIndexType: uint.MaxValue - 1 and uint.MaxValue are written as keywords,
      /// so an index equal to either can't be written as a number.
      /// </summary>
      public static void WriteAxisIndexType(this XmlWriter writer, string elementName, uint value)
      {
         switch (value)
         {
            case uint.MaxValue - 1: writer.WriteElementString(elementName, "STRING");
               break;
            case uint.MaxValue: writer.WriteElementString(elementName, "ARRAY");
               break;
            default: writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
               break;
         }
      }

      /// <summary>
      /// Same sentinel scheme on int: ARRAY-SIZE is int.MaxValue and MAX-TEXT-SIZE is int.MaxValue
      /// - 1.
      /// </summary>
      public static int ReadRecordLayoutIteratorPointSimple(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         switch (tmp)
         {
            case "ARRAY-SIZE": return int.MaxValue;
            case "MAX-TEXT-SIZE": return int.MaxValue - 1;
            default: return int.Parse(tmp);
         }
      }

      /// <summary>
      /// Writes the two sentinels back as their keywords and any other value as an invariant
      /// decimal.
      /// </summary>
      public static void WriteRecordLayoutIteratorPointSimple(this XmlWriter writer, string elementName, int value)
      {
         switch (value)
         {
            case int.MaxValue - 1:
               writer.WriteElementString(elementName, "MAX-TEXT-SIZE");
               break;
            case int.MaxValue:
               writer.WriteElementString(elementName, "ARRAY-SIZE");
               break;
            default:
               writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
               break;
         }
      }

      /// <summary>
      /// Three sentinels sit at the top of the uint range: UNSPECIFIED is MaxValue - 2, UNKNOWN is
      /// MaxValue - 1 and BOOLEAN is MaxValue. WriteAlignmentType maps them back.
      /// </summary>
      public static uint ReadAlignmentType(this XmlReader reader)
      {
         string tmp = reader.ReadElementContentAsString();
         switch (tmp)
         {
            case "UNSPECIFIED": return uint.MaxValue - 2;
            case "UNKNOWN": return uint.MaxValue - 1;
            case "BOOLEAN": return uint.MaxValue;
            default: return uint.Parse(tmp);
         }
      }

      public static void WriteAlignmentType(this XmlWriter writer, string elementName, uint value)
      {
         switch (value)
         {
            case uint.MaxValue - 2:
               writer.WriteElementString(elementName, "UNSPECIFIED");
               break;
            case uint.MaxValue - 1:
               writer.WriteElementString(elementName, "UNKNOWN");
               break;
            case uint.MaxValue:
               writer.WriteElementString(elementName, "BOOLEAN");
               break;
            default:
               writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
               break;
         }
      }

      /// <summary>
      /// Collects the current element's attributes keyed by local name. Dictionary.Add throws if
      /// two attributes share a local name in different namespaces. The reader is left on the last
      /// attribute, or on the element if it has none.
      /// </summary>
      public static Dictionary<string, string> ReadAttributes(this XmlReader reader)
      {
         Dictionary<string, string> attributes = new Dictionary<string, string>();
         while (reader.MoveToNextAttribute())
         {
            attributes.Add(reader.LocalName, reader.Value);
         }
         return attributes;
      }

      /// <summary>
      /// Expects an element start whose first child element holds the short name. From the
      /// attribute position, Read moves into the element's content and MoveToContent skips
      /// whitespace, so ReadElementContentAsString reads that first child and leaves the reader
      /// after it. Returns null without reading a header when the current content node is not a
      /// start element.
      /// </summary>
      public static IdentifiableHeader ReadIdentifiableHeader(this XmlReader reader)
      {
         if (reader.IsStartElement())
         {
            IdentifiableHeader identifiableHeader = new IdentifiableHeader();
            identifiableHeader.ElementName = reader.LocalName;
            identifiableHeader.Attributes = reader.ReadAttributes();
            reader.Read();
            reader.MoveToContent();
            identifiableHeader.ShortName = reader.ReadElementContentAsString();
            return identifiableHeader;
         }
         else return null;
      }

      #endregion

      #region Helpers for general elements

      /// <summary>
      /// Formats the position as file name plus line and column, for example "a.arxml(12,5)". The
      /// base URI is unescaped first so %20 shows as a space. The cast needs a reader that
      /// implements IXmlLineInfo.
      /// </summary>
      public static string GetFilePosition(this XmlReader casted)
      {
         return Path.GetFileName(Uri.UnescapeDataString(casted.BaseURI)) + "(" + ((IXmlLineInfo)casted).LineNumber + "," +
                ((IXmlLineInfo)casted).LinePosition + ")";
      }

      /// <summary>
      /// dest and base stay null when their attributes are absent. MoveToContent returns the reader
      /// from the attribute to its element, so the element's text, the reference path, can be read
      /// and the element consumed.
      /// </summary>
      public static string ReadObjectReferenceContent(this XmlReader reader, out string dest, out string @base)
      {
         dest = null;
         @base = null;
         if (reader.MoveToAttribute("DEST"))
         {
            dest = reader.Value;
         }
         if (reader.MoveToAttribute("BASE"))
         {
            @base = reader.Value;
         }
         reader.MoveToContent();
         return reader.ReadElementContentAsString();
      }

      /// <summary>
      /// Wraps the path and both attributes into a new ObjectReference owned by owner.
      /// </summary>
      public static ObjectReference ReadObjectReference(this XmlReader reader, BaseElement owner)
      {
         string dest;
         string @base;
         string path = reader.ReadObjectReferenceContent(out dest, out @base);
         return new ObjectReference(owner, path, dest, @base);
      }

      /// <summary>
      /// The attributes are written inside WriteObjectReferenceContent, right after the start tag
      /// as XmlWriter requires.
      /// </summary>
      public static void WriteObjectReference(this XmlWriter writer, ObjectReference oref, string elementName)
      {
         writer.WriteStartElement(elementName);
         writer.WriteObjectReferenceContent(oref);
         writer.WriteEndElement();
      }

      // Helper funktions for XML read and write
      static void WriteObjectReferenceContent(this XmlWriter writer, ObjectReference oref)
      {
         // DEST is always written, BASE only when non-empty, then the path as text. Because
         // attributes come first, the current element must still have no content.
         writer.WriteAttributeString("DEST", oref.ReferenceState.ExportInformation.Dest);
         {
            var refState = oref.ReferenceState;
            var exportInfo = refState.ExportInformation;
            string @base = exportInfo.Base;
            if (!String.IsNullOrEmpty(@base))
            {
               writer.WriteAttributeString("BASE", @base);
            }
         writer.WriteString(oref.ReferenceState.ExportInformation.Path);
      }
      }

      /// <summary>
      /// Linear search comparing ShortName.Value with invariant-culture rules. Items already marked
      /// TouchedByXmlRead are passed over unless ignoreTouchedByXmlRead is true. pos counts every
      /// item passed, skipped matches included, so it is the returned item's index, or the item
      /// count when null is returned.
      /// </summary>
      public static Referrable TryGetByShortName(System.Collections.IEnumerable list, string name, out int pos, bool ignoreTouchedByXmlRead = false)
      {
         pos = 0;
         foreach (Referrable item in list)
         {
            if (String.Compare(item.ShortName.Value, name, StringComparison.InvariantCulture) == 0)
            {
               if (ignoreTouchedByXmlRead || !item.TouchedByXmlRead)
               {
               return item;
            }
            }
            pos++;
         }
         return null;
      }

      /// <summary>
      /// Inserts before the first item whose name sorts after the new one, so a sorted list stays
      /// sorted and an equal name goes after its match. For example, names a, c with b inserted
      /// puts b at index 1. Returning right after Insert stops enumerating the changed list. If
      /// nothing sorts after it, the item is appended.
      /// </summary>
      public static void InsertByName(System.Collections.IList list, Referrable toInsert)
      {
         int i = 0;
         foreach (Referrable item in list)
         {
            int result = String.Compare(item.ShortName.Value, toInsert.ShortName.Value, StringComparison.InvariantCulture);
            if (result > 0)
            {
               list.Insert(i, toInsert);
               return;
            }
            i++;
         }
         list.Add(toInsert);
      }

      /// <summary>
      /// Items marked TouchedByXmlRead are kept and their mark cleared, so a later read starts
      /// unmarked; all others are deleted. Copying into tmp first keeps the second loop valid even
      /// if Delete changes value.
      /// </summary>
      public static void DeleteUntouched(System.Collections.IEnumerable value)
      {
         IList<Referrable> tmp = new List<Referrable>();
         foreach (var item in value)
         {
            tmp.Add((Referrable)item);
         }

         foreach (Referrable item in tmp)
         {
            if (item.TouchedByXmlRead)
            {
               item.TouchedByXmlRead = false;
            }
            else
            {
               item.Delete();
            }
         }
      }

      /// <summary>
      /// Expects the reader on an AR-PACKAGE start tag and consumes the whole package, end tag
      /// included. index grows by one for each element under ELEMENTS and for each nested
      /// AR-PACKAGE, plus that package's own count. For example, a package with two elements and
      /// one sub-package holding one element adds 4.
      /// </summary>
      public static void AdvanceIndexForPackageRecursively(XmlReader reader, ref uint index)
      {
         // move into the current package
         reader.Read();
         // If neither list is present, the loop ends on the package end tag, which the final
         // ReadEndElement consumes.
         while (!reader.IsStartElement("ELEMENTS", reader.NamespaceURI) && !reader.IsStartElement("AR-PACKAGES", reader.NamespaceURI) && reader.NodeType != XmlNodeType.EndElement)
         {
            // either variation point or something we don't know
            reader.Skip();
         }
         // elements might have already been read when torneTec extension for VariationPoints was present
         if (reader.IsStartElement("ELEMENTS", reader.NamespaceURI))
         {
            // Each element is counted and skipped with its subtree, without being parsed.
            reader.Read(); reader.MoveToContent();
            while (reader.IsStartElement())
            {
               index++;
               reader.Skip();
            }
            reader.ReadEndElement();
         }
         // recursion into child packages
         if (reader.IsStartElement("AR-PACKAGES", reader.NamespaceURI))
         {
            reader.Read(); reader.MoveToContent();
            // Each sub-package is counted, then the recursive call adds its contents and consumes
            // it, leaving the reader on the next sibling.
            while (reader.IsStartElement("AR-PACKAGE", reader.NamespaceURI))
            {
               index++;
               XmlReaderHelper.AdvanceIndexForPackageRecursively(reader, ref index);
            }
            reader.ReadEndElement();
         }
         // skip VariationPoint element if present
         if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
         {
            reader.Skip();
         }
         reader.ReadEndElement();
      }

      /// <summary>
      /// Writes the first non-null of BaseElement, StringElement, OrElement and ValueElement, in
      /// that order, so one kind is written per entry. Numbers use the invariant culture, so 1.5 is
      /// written as "1.5" under any culture. A value of any other type writes nothing.
      /// </summary>
      public static void WriteMixedContent(MixedContentElement mixedContentElement, XmlWriter writer)
      {
         if (mixedContentElement.BaseElement != null)
         {
            ((ARObject)mixedContentElement.BaseElement).WriteToXml(writer);
         }
         else if (mixedContentElement.StringElement != null)
         {
            writer.WriteString(mixedContentElement.StringElement);
         }
         else if (mixedContentElement.OrElement != null)
         {
            // Writes DEST and BASE attributes before the path, so this works only while the
            // enclosing element has no content written yet.
            writer.WriteObjectReferenceContent(mixedContentElement.OrElement);
         }
         else if (mixedContentElement.ValueElement != null)
         {
            if (mixedContentElement.ValueElement is double)
            {
               writer.WriteString(((double)mixedContentElement.ValueElement).ToString(NumberFormatInfo.InvariantInfo));
            }
            else if (mixedContentElement.ValueElement is float)
            {
               writer.WriteString(((float)mixedContentElement.ValueElement).ToString(NumberFormatInfo.InvariantInfo));
         }
            else if (mixedContentElement.ValueElement is int)
         {
               writer.WriteString(((int)mixedContentElement.ValueElement).ToString(NumberFormatInfo.InvariantInfo));
         }
            else if (mixedContentElement.ValueElement is uint)
            {
               writer.WriteString(((uint)mixedContentElement.ValueElement).ToString(NumberFormatInfo.InvariantInfo));
            }
            else if (mixedContentElement.ValueElement is long)
            {
               writer.WriteString(((long)mixedContentElement.ValueElement).ToString(NumberFormatInfo.InvariantInfo));
            }
         }
      }
      #endregion
   }
   /// <summary>
   /// Filled by ReadIdentifiableHeader: the element's local name, its attributes by local name, and
   /// the text of its first child element.
   /// </summary>
   public class IdentifiableHeader
   {
      public String ElementName { get; set; }
      public Dictionary<String, String> Attributes { get; set; }
      public String ShortName { get; set; }
   }
}
