/*
 * Produces C# source text for one DomainClassInfo subclass per model type. CreateDomainClassSource
 * collects the type's descriptor-typed properties once and hands the same list to the three
 * descriptor emitters, so the descriptor sequence, the name list and the name mappings share one
 * order. The other emitters turn the ElementTypeName and ContextID attributes and the image
 * catalog into overrides that return constants or fixed lookups. Each emitter builds one member
 * with a StringBuilder, and the entry point joins them inside a class named after the caller's
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Properties;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    internal static class DomainClassSourceGenerator
    {
        private static string CreateElementTypeNameSource(Type type)
        {
            // element type name
            var elementTypeName = string.Empty;
            // Without the attribute, or with an empty name, the emitted getter returns
            // string.Empty, the same as the base default. For a name X the emitted body is return
            // "X";.
            var elementTypeAttribute = (ElementTypeNameAttribute)Attribute.GetCustomAttribute(type, typeof(ElementTypeNameAttribute));
            if (elementTypeAttribute != null)
            {
                elementTypeName = elementTypeAttribute.ElementTypeName;
            }

            var elementTypeBuilder = new StringBuilder();
            elementTypeBuilder.AppendLine("public override string ElementTypeName");
            elementTypeBuilder.AppendLine("{");
            elementTypeBuilder.Append("get");
            elementTypeBuilder.Append("{");
            if (!string.IsNullOrEmpty(elementTypeName))
            {
                elementTypeBuilder.AppendFormat("return \"{0}\";", elementTypeName);
            }
            else
            {
                elementTypeBuilder.AppendLine("return string.Empty;");
            }
            elementTypeBuilder.Append("}");
            elementTypeBuilder.AppendLine("}");

            return elementTypeBuilder.ToString();
        }

        private static string CreateDefaultImageSource(Type type)
        {
            // default icon
            var defaultIconName = type.Name;
            var defaultIconBuilder = new StringBuilder();
            defaultIconBuilder.AppendLine("protected override System.Windows.Controls.Image InternalDefaultWpfIcon");
            defaultIconBuilder.AppendLine("{");
            defaultIconBuilder.Append("get");
            defaultIconBuilder.Append("{");
            // The image catalog is queried now, at generation time, by the type's short name. If
            // it holds an image, the generated getter looks that name up again on every call;
            // otherwise the getter returns the generic element image.
            if (DomainImages.GetImage(defaultIconName) != null)
            {
                defaultIconBuilder.AppendFormat("return torneTec.ZalmeRa.DomainModel.Properties.DomainImages.GetImage(\"{0}\");", defaultIconName);
            }
            else
            {
                defaultIconBuilder.AppendLine("return torneTec.ZalmeRa.DomainModel.Properties.DomainImages.GenericArElement;");
            }

            defaultIconBuilder.Append("}");
            defaultIconBuilder.AppendLine("}");

            return defaultIconBuilder.ToString();
        }

        private static string CreateHelpContextSource(Type type)
        {
            // help context
            var contextId = (ContextIDAttribute)Attribute.GetCustomAttribute(type, typeof(ContextIDAttribute));

            // A missing attribute or a negative value in it emits -1 for that id. HelpContext
            // needs all three ids to be non-negative, so MainModul 4 with SubModul -1 still gives
            // no context.
            var helpContextBuilder = new StringBuilder();
            helpContextBuilder.AppendLine("public override int MainModul");
            helpContextBuilder.AppendLine("{");
            helpContextBuilder.Append("get");
            helpContextBuilder.Append("{");
            if (contextId != null && contextId.MainModul >= 0)
            {
                helpContextBuilder.AppendFormat("return {0};", contextId.MainModul);
            }
            else
            {
                helpContextBuilder.AppendLine("return -1;");
            }

            helpContextBuilder.Append("}");
            helpContextBuilder.AppendLine("}");

            helpContextBuilder.AppendLine("public override int SubModul");
            helpContextBuilder.AppendLine("{");
            helpContextBuilder.Append("get");
            helpContextBuilder.Append("{");
            if (contextId != null && contextId.SubModul >= 0)
            {
                helpContextBuilder.AppendFormat("return {0};", contextId.SubModul);
            }
            else
            {
                helpContextBuilder.AppendLine("return -1;");
            }
            helpContextBuilder.Append("}");
            helpContextBuilder.AppendLine("}");

            helpContextBuilder.AppendLine("public override int ContextID");
            helpContextBuilder.AppendLine("{");
            helpContextBuilder.Append("get");
            helpContextBuilder.Append("{");
            if (contextId != null && contextId.ContextId >= 0)
            {
                helpContextBuilder.AppendFormat("return {0};", contextId.ContextId);
            }
            else
            {
                helpContextBuilder.AppendLine("return -1;");
            }
            helpContextBuilder.Append("}");
            helpContextBuilder.AppendLine("}");
            return helpContextBuilder.ToString();
        }

        private static string CreateDescriptorPropertyNameSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
        {
            var propertyNames = new List<string>();
            foreach (var descriptorProperty in descriptorProperties)
            {
                // Names are emitted in property order, the same order CreateDescriptorSource uses
                // for the descriptors.
                propertyNames.Add(@"yield return """ + descriptorProperty.Name + @""";");
            }

            var descriptorPropertyNameBuilder = new StringBuilder();
            descriptorPropertyNameBuilder.AppendLine("protected override System.Collections.Generic.IEnumerable<string> DescriptorPropertyNames");
            descriptorPropertyNameBuilder.AppendLine("{");
            descriptorPropertyNameBuilder.Append("get");
            descriptorPropertyNameBuilder.Append("{");
            if (propertyNames.Count > 0)
            {
                foreach (var propertyName in propertyNames)
                {
                    descriptorPropertyNameBuilder.AppendLine(propertyName);
                }
            }
            else
            {
                // A getter body without any yield is not an iterator and would lack a return
                // statement, so the empty case emits yield break to keep the member valid.
                descriptorPropertyNameBuilder.AppendLine("yield break;");
            }

            descriptorPropertyNameBuilder.Append("}");
            descriptorPropertyNameBuilder.AppendLine("}");

            return descriptorPropertyNameBuilder.ToString();
        }

        private static string CreateDescriptorSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
        {
            // descriptors
            var descriptors = new List<string>();
            // Each property becomes one yield line. IsAccessible requires a visible type, so when
            // the type is not visible every line uses ReadDescriptor and the undeclared
            // currentElement is never referenced.
            foreach (var descriptorProperty in descriptorProperties)
            {
                // The generated code reads each descriptor from the element cast to the model
                // type; what the generated assembly may not see is read by reflection.
                descriptors.Add(IsAccessible(type, descriptorProperty)
                    ? @"yield return currentElement." + descriptorProperty.Name + ";"
                    : @"yield return ReadDescriptor(element, """ + descriptorProperty.Name + @""");");
            }

            var descriptorBuilder = new StringBuilder();
            descriptorBuilder.AppendLine(@"protected override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> " + "GetDescriptorsInternal(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement element)");
            descriptorBuilder.AppendLine(@"{");

            if (descriptors.Count > 0)
            {
                // The cast is emitted only when there are descriptors, so types without any never
                // need element to be of that type; a type the generated code cannot see is not cast.
                if (type.IsVisible)
                {
                    // The global:: prefix resolves the name from the root namespace, and Replace
                    // turns a nested name such as Outer+Inner into Outer.Inner, the form source
                    // code uses. At run time the cast throws InvalidCastException if element is
                    // not of this type.
                    descriptorBuilder.AppendFormat(@"global::{0} currentElement = (global::{0})element;", type.FullName.Replace('+', '.'));
                }

                foreach (var descriptor in descriptors)
                {
                    descriptorBuilder.AppendLine(descriptor);
                }
            }
            else
            {
                // As with the name list, the override must stay an iterator when there is nothing
                // to yield.
                descriptorBuilder.AppendLine("yield break;");
            }
            descriptorBuilder.AppendLine("}");
            return descriptorBuilder.ToString();
        }

        /// <summary>
        /// True if the generated code can read the property directly: a visible type and a public
        /// getter.
        /// </summary>
        private static bool IsAccessible(Type type, PropertyInfo property)
        {
            // IsVisible holds only for a public type whose enclosing types are all public. A
            // property with no getter, or a getter that is not public, counts as not accessible.
            return type.IsVisible && property.GetMethod != null && property.GetMethod.IsPublic;
        }

        /// <summary>
        /// Counts the type and all of its base types: object gives 1, and a class deriving directly
        /// from object gives 2.
        /// </summary>
        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
            {
                depth++;
            }

            return depth;
        }

        /// <summary>
        /// Lowercases only the first character using invariant rules and keeps the rest, so
        /// ShortName becomes shortName.
        /// </summary>
        private static string CreateFieldName(string propertyName)
        {
            var sBuilder = new StringBuilder(propertyName);
            sBuilder[0] = Char.ToLowerInvariant(sBuilder[0]);
            return sBuilder.ToString();
        }

        /// <summary>
        /// Emits two switch-based overrides that map in opposite directions, for example case
        /// "ShortName" returning "shortName" and case "shortName" returning "ShortName". Names not
        /// in the switch, or every name when there are no descriptor properties and no switch is
        /// emitted, fall through to the base method, which throws ArgumentException.
        /// </summary>
        private static string CreatePropertyNameFieldNameSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
        {
            var propertyNameToFieldNameSwitchCases = new List<string>();
            var fieldNameToPropertyNameSwitchCases = new List<string>();
            foreach (var descriptorProperty in descriptorProperties)
            {
                var lcFieldName = CreateFieldName(descriptorProperty.Name);
                var ucFieldName = descriptorProperty.Name;
                propertyNameToFieldNameSwitchCases.Add($@"case ""{ucFieldName}"": return ""{lcFieldName}"";");
                fieldNameToPropertyNameSwitchCases.Add($@"case ""{lcFieldName}"": return ""{ucFieldName}"";");
            }
            var propertyNameFieldNameBuilder = new StringBuilder();
            propertyNameFieldNameBuilder.AppendLine("public override string GetDescriptorPropertyNameForFieldName(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement element, string fieldName)");
            propertyNameFieldNameBuilder.AppendLine(@"{");
            if (fieldNameToPropertyNameSwitchCases.Count > 0)
            {
                propertyNameFieldNameBuilder.AppendLine(@"switch (fieldName)");
                propertyNameFieldNameBuilder.AppendLine(@"{");
                foreach (var switchCase in fieldNameToPropertyNameSwitchCases)
                {
                    propertyNameFieldNameBuilder.AppendLine(switchCase);
                }
                propertyNameFieldNameBuilder.AppendLine(@"}");
            }

            propertyNameFieldNameBuilder.AppendLine("return base.GetDescriptorPropertyNameForFieldName(element, fieldName);");
            propertyNameFieldNameBuilder.AppendLine(@"}");

            propertyNameFieldNameBuilder.AppendLine();

            propertyNameFieldNameBuilder.AppendLine("public override string GetDescriptorFieldNameForPropertyName(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement element, string propertyName)");
            propertyNameFieldNameBuilder.AppendLine(@"{");
            if (propertyNameToFieldNameSwitchCases.Count > 0)
            {
                propertyNameFieldNameBuilder.AppendLine(@"switch (propertyName)");
                propertyNameFieldNameBuilder.AppendLine(@"{");
                foreach (var switchCase in propertyNameToFieldNameSwitchCases)
                {
                    propertyNameFieldNameBuilder.AppendLine(switchCase);
                }
                propertyNameFieldNameBuilder.AppendLine(@"}");
            }

            propertyNameFieldNameBuilder.AppendLine("return base.GetDescriptorFieldNameForPropertyName(element, propertyName);");
            propertyNameFieldNameBuilder.AppendLine(@"}");

            return propertyNameFieldNameBuilder.ToString();
        }

        /// <summary>
        /// The class name is DomainClass followed by classNumber, so 7 gives DomainClass7, and
        /// distinct numbers give distinct names.
        /// </summary>
        internal static string CreateDomainClassSource(Type type, int classNumber, out string className)
        {
            // Collects instance properties, public and non-public, whose type is a descriptor
            // type. If a base class declares Items and a subclass hides it with new Items, both
            // are found; grouping by name and ordering by Depth keeps the subclass's declaration.
            var descriptorProperties =
                type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .ToList()
                    .Where(propertyInfo => typeof(IBaseDescriptor).IsAssignableFrom(propertyInfo.PropertyType))
                    // Explicit interface implementations (dotted names) hand out a descriptor the
                    // class has anyway; a property hidden by "new" comes once, the most derived.
                    .Where(propertyInfo => !propertyInfo.Name.Contains('.') && propertyInfo.GetIndexParameters().Length == 0)
                    .GroupBy(propertyInfo => propertyInfo.Name)
                    .Select(group => group.OrderByDescending(propertyInfo => Depth(propertyInfo.DeclaringType)).First())
                    .ToList();

            className = $"DomainClass{classNumber}";

            var sourceBuilder = new StringBuilder();
            // The generated class derives directly from DomainClassInfo, so every base call
            // emitted in its overrides reaches the defaults defined in that class.
            sourceBuilder.AppendFormat(@"public class {0} : torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.DomainClassInfo", className);
            sourceBuilder.AppendLine(@"{");
            sourceBuilder.Append(CreateDescriptorSource(type, descriptorProperties));
            sourceBuilder.Append(CreateDescriptorPropertyNameSource(type, descriptorProperties));
            sourceBuilder.Append(CreatePropertyNameFieldNameSource(type, descriptorProperties));

            sourceBuilder.Append(CreateHelpContextSource(type));
            sourceBuilder.Append(CreateDefaultImageSource(type));
            sourceBuilder.Append(CreateElementTypeNameSource(type));

            sourceBuilder.AppendLine("}");
            return sourceBuilder.ToString();
        }
    }
}
