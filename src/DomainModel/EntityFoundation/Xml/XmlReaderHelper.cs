using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// A static helper class to create .net values from strings
    /// </summary>
    public static partial class XmlReaderHelper
    {
        /// <summary>
        /// Reads any number type value from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The BaseElement to show where the parsing failed</param>
        /// <returns></returns>
        public static uint? ReadCustomUInt(this XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;
            try
            {
                // Any parse failure, including an empty value, becomes a submitted message and a
                // null result instead of an exception.
                return ReadCustomUInt(value);
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// Read a custom UInt
        /// </summary>
        /// <param name="tmp"></param>
        /// <returns></returns>
        public static uint ReadCustomUInt(string tmp)
        {
            // Normal 0-9
            if (tmp.Length == 1)
            {
                // A single character is always decimal, so a lone "0" is zero and is never read as
                // an octal prefix.
                return uint.Parse(tmp);
            }

            // Starts with 0
            if (tmp[0] == '0')
            {
                // An empty string throws IndexOutOfRangeException on tmp[0] before this point.
                // Callers that pass raw strings must handle that.
                switch (char.ToLowerInvariant(tmp[1]))
                {
                    // Convert.ToUInt32 with base 16 accepts the "0x" prefix itself, so the value
                    // is passed unchanged. For example, "0x1F" gives 31.
                    case 'x':
                        // Hex
                        return Convert.ToUInt32(tmp, 16);
                    // The base 2 converter does not accept a "0b" prefix, so the first two
                    // characters are cut off. For example, "0b101" gives 5.
                    case 'b':
                        // Bin
                        return Convert.ToUInt32(tmp.Substring(2, tmp.Length - 2), 2);
                }

                // Octal
                return Convert.ToUInt32(tmp.Substring(1, tmp.Length - 1), 8);
            }

            // Decimal
            return uint.Parse(tmp);
        }

        /// <summary>
        /// Reads any number type value from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The BaseElement to show where the parsing failed</param>
        /// <returns></returns>
        public static int? ReadCustomInt(XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;
            try
            {
                // Normal 0-9
                if (value.Length == 1)
                {
                    // The same prefix rules as ReadCustomUInt apply, using signed conversion. A
                    // hex or binary value with the top bit set comes out negative. For example,
                    // "0xFFFFFFFF" gives -1.
                    return int.Parse(value);
                }

                // Can also be hex/bin/oct
                if (value[0] == '0')
                {
                    switch (char.ToLowerInvariant(value[1]))
                    {
                        case 'x':
                            // Hex
                            return Convert.ToInt32(value, 16);
                        case 'b':
                            // Bin
                            return Convert.ToInt32(value.Substring(2, value.Length - 2), 2);
                    }

                    // Octal
                    return Convert.ToInt32(value.Substring(1, value.Length - 1), 8);
                }

                // Decimal (optionally with leading +)
                return int.Parse(value);
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// Reads any number type value from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The BaseElement to show where the parsing failed</param>
        /// <returns></returns>
        public static long? ReadCustomInt64(XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;
            try
            {
                // Normal 0-9
                if (value.Length == 1)
                {
                    // This method follows the ReadCustomInt rules with 64-bit range.
                    return long.Parse(value);
                }

                // Can also be hex/bin/oct
                if (value[0] == '0')
                {
                    switch (char.ToLowerInvariant(value[1]))
                    {
                        case 'x':
                            // Hex
                            return Convert.ToInt64(value, 16);
                        case 'b':
                            // Bin
                            return Convert.ToInt64(value.Substring(2, value.Length - 2), 2);
                    }

                    // Octal
                    return Convert.ToInt64(value.Substring(1, value.Length - 1), 8);
                }

                // Decimal (optionally with leading +)
                return long.Parse(value);
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// Reads any number type value from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The BaseElement to show where the parsing failed</param>
        /// <returns></returns>
        public static ulong? ReadCustomUInt64(XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;
            try
            {
                // Normal 0-9
                if (value.Length == 1)
                {
                    // This method follows the ReadCustomUInt rules with 64-bit range.
                    return ulong.Parse(value);
                }

                // Can also be hex/bin/oct
                if (value[0] == '0')
                {
                    switch (char.ToLowerInvariant(value[1]))
                    {
                        case 'x':
                            // Hex
                            return Convert.ToUInt64(value, 16);
                        case 'b':
                            // Bin
                            return Convert.ToUInt64(value.Substring(2, value.Length - 2), 2);
                    }

                    // Octal
                    return Convert.ToUInt64(value.Substring(1, value.Length - 1), 8);
                }

                // Decimal (optionally with leading +)
                return ulong.Parse(value);
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// A leading zero followed only by octal digits. This keeps values such as "0.5" or "09"
        /// out of the octal branch.
        /// </summary>
        [GeneratedRegex("^0[0-7]+$")]
        private static partial Regex OctalPattern();

        /// <summary>
        /// Reads any number type value from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The element to show where the parsing failed</param>
        /// <returns></returns>
        public static double? ReadCustomDouble(this XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;

            try
            {
                // Normal 0-9
                if (value.Length == 1)
                {
                    // The invariant culture is used, so '.' is always the decimal separator,
                    // whatever the machine locale.
                    return double.Parse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
                }

                // Starts with 0
                if (value[0] == '0')
                {
                    switch (char.ToLowerInvariant(value[1]))
                    {
                        // Hex and binary go through a 64-bit signed integer and are then widened
                        // to double, so no fraction is possible.
                        case 'x':
                            // Hex
                            return Convert.ToInt64(value, 16);
                        case 'b':
                            // Bin
                            return Convert.ToInt64(value.Substring(2, value.Length - 2), 2);
                    }

                    // Octal
                    if (OctalPattern().IsMatch(value))
                    {
                        // Convert octal
                        return Convert.ToInt64(value, 8);
                    }
                }

                // These are the serialized forms of the special values. They must match
                // GetCustomDoubleString exactly, and the match is case sensitive.
                switch (value)
                {
                    case "INF":
                        return double.PositiveInfinity;
                    case "-INF":
                        return double.NegativeInfinity;
                    case "NaN":
                        return double.NaN;
                    default:
                        // Decimal (optionally with leading +)
                        return double.Parse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
                }
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// Reads a datetime from an XML element
        /// </summary>
        /// <param name="node"></param>
        /// <param name="element">The BaseElement to show where the parsing failed</param>
        /// <returns></returns>
        public static DateTime? ReadCustomDateTime(this XElement node, IBaseElement element)
        {
            string nodeName = node.Name.LocalName;
            string value = node.Value;

            try
            {
                // The current culture is used, so the accepted formats depend on the machine
                // locale.
                return DateTime.Parse(value);
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.ValueParsingMessage(element, value, nodeName, ex.Message).Submit();
                return null;
            }
        }

        /// <summary>
        /// Tries to read a datetime an returns it, on failure returns null
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime? TryReadCustomDateTime(string value)
        {
            if (DateTime.TryParse(value, out var result))
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Reads an uint for ARAXIS indexes that can be an identifier
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static uint? ReadAxisIndexType(XElement node)
        {
            // The keywords map to reserved values at the top of the uint range, so real indexes of
            // uint.MaxValue - 1 or uint.MaxValue cannot be told apart from them.
            // WriteAxisIndexType reverses this mapping.
            switch (node.Value)
            {
                case "STRING":
                    return uint.MaxValue - 1;
                case "ARRAY":
                    return uint.MaxValue;
                default:
                    try
                    {
                        // Plain decimal only. The hex, binary and octal forms of ReadCustomUInt
                        // are not accepted here.
                        return uint.Parse(node.Value);
                    }
                    catch (Exception ex)
                    {
                        EntityFoundationMessages.ValueParsingXmlParentMessage(node.Parent?.Name.LocalName, node.Name.LocalName, node.Value, ex.Message).Submit();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Writes an uint value that is serialized as an identifier for special values
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elementName"></param>
        /// <param name="value"></param>
        public static void WriteAxisIndexType(this XmlWriter writer, string elementName, uint value)
        {
            switch (value)
            {
                // STRING
                case uint.MaxValue - 1:
                    writer.WriteElementString(elementName, "STRING");
                    break;
                // ARRAY
                case uint.MaxValue:
                    writer.WriteElementString(elementName, "ARRAY");
                    break;
                default:
                    writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
                    break;
            }
        }

        /// <summary>
        /// Reads an int for ARRECORD-LAYOUT iterator point simple that can be an identifier
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static int? ReadRecordLayoutIteratorPointSimple(XElement node)
        {
            // MAX-TEXT-SIZE maps to int.MaxValue - 1 and ARRAY-SIZE to int.MaxValue.
            // WriteRecordLayoutIteratorPointSimple must use the same values.
            switch (node.Value)
            {
                case "MAX-TEXT-SIZE":
                    return int.MaxValue - 1;
                case "ARRAY-SIZE":
                    return int.MaxValue;
                default:
                    try
                    {
                        return int.Parse(node.Value);
                    }
                    catch (Exception ex)
                    {
                        EntityFoundationMessages.ValueParsingXmlParentMessage(node.Parent?.Name.LocalName, node.Name.LocalName, node.Value, ex.Message).Submit();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Writes an int value that is serialized as an identifier for special values
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elementName"></param>
        /// <param name="value"></param>
        public static void WriteRecordLayoutIteratorPointSimple(this XmlWriter writer, string elementName, int value)
        {
            switch (value)
            {
                // MAX-TEXT-SIZE
                case int.MaxValue - 1:
                    writer.WriteElementString(elementName, "MAX-TEXT-SIZE");
                    break;
                // ARRAY-SIZE
                case int.MaxValue:
                    writer.WriteElementString(elementName, "ARRAY-SIZE");
                    break;
                default:
                    writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
                    break;
            }
        }

        /// <summary>
        /// Reads an uint for ARRECORD-LAYOUT alignment component that can be an identifier
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static uint? ReadAlignmentType(XElement node)
        {
            // The four keywords take the top four uint values: PTR is Max-3, UNSPECIFIED is Max-2,
            // UNKNOWN is Max-1 and BOOLEAN is Max. WriteAlignmentType relies on this order.
            switch (node.Value)
            {
                case "UNSPECIFIED":
                    return uint.MaxValue - 2;
                case "UNKNOWN":
                    return uint.MaxValue - 1;
                case "BOOLEAN":
                    return uint.MaxValue;
                case "PTR":
                    return uint.MaxValue - 3;
                default:
                    try
                    {
                        // Numeric alignments may use the hex, binary or octal prefixes, but they
                        // are written back as decimal.
                        return ReadCustomUInt(node.Value);
                    }
                    catch (Exception ex)
                    {
                        EntityFoundationMessages.ValueParsingXmlParentMessage(node.Parent?.Name.LocalName, node.Name.LocalName, node.Value, ex.Message).Submit();
                        return null;
                    }
            }
        }

        /// <summary>
        /// Writes an uint value that is serialized as an identifier for special values
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elementName"></param>
        /// <param name="value"></param>
        public static void WriteAlignmentType(this XmlWriter writer, string elementName, uint value)
        {
            // The subtraction is unsigned, so any value below uint.MaxValue - 3 wraps to a large
            // number and reaches the default case. For example, uint.MaxValue - 1 gives 2, which
            // is UNKNOWN, while 8 wraps and is written as "8".
            switch (value - (uint.MaxValue - 3))
            {
                // PTR
                case 0:
                    writer.WriteElementString(elementName, "PTR");
                    break;
                // UNSPECIFIED
                case 1:
                    writer.WriteElementString(elementName, "UNSPECIFIED");
                    break;
                // UNKNOWN
                case 2:
                    writer.WriteElementString(elementName, "UNKNOWN");
                    break;
                // BOOLEAN
                case 3:
                    writer.WriteElementString(elementName, "BOOLEAN");
                    break;
                default:
                    writer.WriteElementString(elementName, value.ToString(NumberFormatInfo.InvariantInfo));
                    break;
            }
        }

        /// <summary>
        /// Reads all attributes from a start tag
        /// </summary>
        public static Dictionary<string, string> ReadAttributes(this XmlReader reader)
        {

            var attributes = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated local name, for example the same name in two
            // namespaces.
            while (reader.MoveToNextAttribute())
            {
                attributes.Add(reader.LocalName, reader.Value);
            }

            return attributes;
        }


        /// <summary>
        /// Returns a string with the file path (or name, in case of Uri.uuid) and the position
        /// </summary>
        /// <param name="casted"></param>
        /// <returns></returns>
        public static string GetFilePosition(this XmlReader casted)
        {
            // Only the file name is kept. Line and column come from IXmlLineInfo, so the reader
            // must provide line info or the cast throws. The result looks like "file.arxml(12,5)".
            return Path.GetFileName(Uri.UnescapeDataString(casted.BaseURI)) + "(" + ((IXmlLineInfo)casted).LineNumber + "," + ((IXmlLineInfo)casted).LinePosition + ")";
        }

        #region OREF BREF HREF

        /// <summary>
        /// Reads the attributes and the string into out parameters
        /// </summary>
        /// <param name="node"></param>
        /// <param name="dest"></param>
        /// <param name="base"></param>
        /// <param name="index"></param>
        /// <param name="blueprintValue"></param>
        /// <returns></returns>
        public static string ReadObjectReferenceContent(this XElement node, out string dest, out string @base, out uint? index, out string blueprintValue)
        {
            dest = null;
            @base = null;
            index = null;
            XAttribute attribute;
            if ((attribute = node.Attribute("DEST")) != null)
            {
                dest = attribute.Value;
            }
            if ((attribute = node.Attribute("BASE")) != null)
            {
                @base = attribute.Value;
            }
            // An INDEX that does not parse as uint is silently ignored, leaving index null.
            if ((attribute = node.Attribute("INDEX")) != null
                && uint.TryParse(attribute.Value, out uint result))
            {
                index = result;
            }
            blueprintValue = null;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                blueprintValue = attribute.Value;
            }

            // The element text is the reference path.
            return node.Value;
        }

        /// <summary>
        /// Writes an OREF reference
        /// </summary>
        public static void WriteObjectReference(this XmlWriter writer, ObjectReferenceState oref, string elementName)
        {
            writer.WriteStartElement(elementName);
            WriteObjectReferenceContent(writer, oref);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes an OREF reference
        /// </summary>
        public static void WriteObjectReference(this XmlWriter writer, SplittableObjectReferenceState oref, string elementName)
        {
            writer.WriteStartElement(elementName);
            WriteObjectReferenceContent(writer, oref);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the attributes and the string of a SplittableObjectReferenceState
        /// </summary>
        private static void WriteObjectReferenceContent(this XmlWriter writer, SplittableObjectReferenceState oref)
        {
            ARPathExportInformation exportState = oref.ExportInformation;
            // DEST is always written. BASE and BLUEPRINT-VALUE are written only when non-empty,
            // and INDEX only when it has a value. This mirrors the optional attributes read by
            // ReadObjectReferenceContent.
            writer.WriteAttributeString("DEST", exportState.Dest);

            string baseString = exportState.Base;
            if (!string.IsNullOrEmpty(baseString))
            {
                writer.WriteAttributeString("BASE", baseString);
            }
            if (!string.IsNullOrEmpty(exportState.BlueprintValue))
            {
                writer.WriteAttributeString("BLUEPRINT-VALUE", exportState.BlueprintValue);
            }
            if (exportState.Index is uint usedIndex)
            {
                // This uses the current culture, unlike the invariant formatting used for other
                // numbers.
                writer.WriteAttributeString("INDEX", usedIndex.ToString());
            }

            writer.WriteString(exportState.Path);
        }

        /// <summary>
        /// Writes the attributes and the string of an ObjectReferenceState
        /// </summary>
        private static void WriteObjectReferenceContent(this XmlWriter writer, ObjectReferenceState oref)
        {
            ARPathExportInformation exportState = oref.ExportInformation;
            // This follows the same attribute rules as the SplittableObjectReferenceState
            // overload.
            writer.WriteAttributeString("DEST", exportState.Dest);

            string baseString = exportState.Base;
            if (!string.IsNullOrEmpty(baseString))
            {
                writer.WriteAttributeString("BASE", baseString);
            }
            if (!string.IsNullOrEmpty(exportState.BlueprintValue))
            {
                writer.WriteAttributeString("BLUEPRINT-VALUE", exportState.BlueprintValue);
            }
            if (exportState.Index is uint usedIndex)
            {
                writer.WriteAttributeString("INDEX", usedIndex.ToString());
            }

            writer.WriteString(exportState.Path);
        }

        #endregion OREF BREF HREF

        /// <summary>
        /// Deletes all entries in an IEnumerable that are not Touched at the end of the file
        /// </summary>
        /// <param name="value"></param>
        /// <param name="splitable"></param>
        public static void DeleteUntouched(IEnumerable value, bool splitable = false)
        {
            // The elements are copied first, so the deletions below do not run while the source
            // collection is being enumerated. Every item must be an ARObject.
            IList<ARObject> copy = new List<ARObject>();
            foreach (var element in value)
            {
                copy.Add((ARObject)element);
            }

            foreach (ARObject element in copy)
            {
                if (!element.TouchedByXmlRead)
                {
                    element.Delete();
                }
            }
        }

        /// <summary>
        /// Moves an index to the end
        /// </summary>
        /// <param name="node"></param>
        /// <param name="index"></param>
        public static void AdvanceIndexForPackageRecursively(XElement node, ref uint index)
        {
            // This adds one for each direct element and one for each subpackage, plus their
            // contents recursively. For example, 3 elements and one subpackage holding 2 elements
            // adds 6.
            XElement aValue;
            if ((aValue = node.Element(node.Name.Namespace + "ELEMENTS")) != null)
            {
                index += (uint)aValue.Elements().Count();
            }
            if ((aValue = node.Element(node.Name.Namespace + "AR-PACKAGES")) != null)
            {
                foreach (var item in aValue.Elements())
                {
                    index = index + 1;
                    AdvanceIndexForPackageRecursively(item, ref index);
                }
            }
        }

        /// <summary>
        /// Write a mixed content element
        /// </summary>
        /// <param name="mixedContentElement"></param>
        /// <param name="writer"></param>
        public static void WriteMixedContent(this IMixedContentElement mixedContentElement, XmlWriter writer)
        {
            // Only the first non-null member is written, in this order: base element, string,
            // reference, value.
            if (mixedContentElement.BaseElement is not null)
            {
                ((ARObject)mixedContentElement.BaseElement).WriteToXml(writer, null, true, null);
                return;
            }
            if (mixedContentElement.StringElement is not null)
            {
                writer.WriteString(mixedContentElement.StringElement);
                return;
            }
            // A content without reference hands out the empty state.
            if (mixedContentElement.ObjectReference is ObjectReferenceState referenceState && referenceState != ObjectReferenceState.Empty)
            {
                writer.WriteObjectReferenceContent(referenceState);
                return;
            }
            if (mixedContentElement.ValueElement is not null)
            {
                // Other value types are silently skipped and produce no output.
                switch (mixedContentElement.ValueElement)
                {
                    case double theDoubleValue:
                        writer.WriteString(GetCustomDoubleString(theDoubleValue));
                        return;
                    case float theFloatValue:
                        // The float is widened to double first, so its text can show extra digits.
                        // For example, 0.1f is written as 0.10000000149011612.
                        writer.WriteString(GetCustomDoubleString(theFloatValue));
                        return;
                    case int theIntValue:
                        writer.WriteString(theIntValue.ToString(NumberFormatInfo.InvariantInfo));
                        return;
                    case uint theUIntValue:
                        writer.WriteString(theUIntValue.ToString(NumberFormatInfo.InvariantInfo));
                        return;
                    case long theLongValue:
                        writer.WriteString(theLongValue.ToString(NumberFormatInfo.InvariantInfo));
                        return;
                }
            }
        }

        /// <summary>
        /// Converts a double into its serialization format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetCustomDoubleString(this double value)
        {
            // These strings must match the keywords ReadCustomDouble accepts, so that values
            // round-trip.
            if (double.IsNegativeInfinity(value))
            {
                return "-INF";
            }

            if (double.IsPositiveInfinity(value))
            {
                return "INF";
            }

            if (double.IsNaN(value))
            {
                return "NaN";
            }

            // The invariant culture keeps '.' as the decimal separator. In .NET Core 3.0 and later
            // the default format is the shortest text that round-trips.
            return value.ToString(NumberFormatInfo.InvariantInfo);
        }
    }
}
