using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    ///  Provides access methods to the autosar-entities.
    /// </summary>
    public static partial class AUTOSARMapper
    {
        /// <summary>
        /// Maps a given interface type to a mapping object.
        /// </summary>
        private static Dictionary<Type, MappingInfo> interfaceMappings;

        /// <summary>
        /// Maps a given class name to a mapping info.
        /// </summary>
        private static Dictionary<string, MappingInfo> classMappings;

        /// <summary>
        /// Gets the dictionary containing all interface mappings.
        /// </summary>
        internal static Dictionary<Type, MappingInfo> InterfaceMappings
        {
            get
            {
                // The mapping table is built on first access and reused by every later lookup.
                if (interfaceMappings == null)
                {
                    FillInterfaceDictionary();
                }

                return interfaceMappings;
            }
        }

        /// <summary>
        /// Gets the list of mapped class mappings.
        /// </summary>
        internal static Dictionary<string, MappingInfo> ClassMappings
        {
            get
            {
                // The class table is filled on first access, the same way as the interface table.
                if (classMappings == null)
                {
                    FillClassDictionary();
                }

                return classMappings;
            }
        }

        /// <summary>
        /// Fills the class mappings from the class table: each mapped class gets its DEST, the DESTs of
        /// itself and its mapped base classes (actual), the DESTs of all mapped classes assignable to it
        /// and the DESTs allowed for each of its reference properties.
        /// </summary>
        private static void FillClassDictionary()
        {
            var mappings = new Dictionary<string, MappingInfo>();
            foreach (var pair in GetMappedTypes())
            {
                mappings[pair.Key.Name] = CreateMappingInfo(pair.Key, pair.Value);
            }

            classMappings = mappings;
        }

        /// <summary>
        /// Fills the interface mappings: the interface I&lt;Class&gt; of a mapped class has the DEST of the class.
        /// </summary>
        private static void FillInterfaceDictionary()
        {
            var mappings = new Dictionary<Type, MappingInfo>();
            foreach (var pair in GetMappedTypes())
            {
                var interfaceType = pair.Key.Assembly.GetType(pair.Key.Namespace + ".I" + pair.Key.Name);
                if (interfaceType != null && interfaceType.IsInterface)
                {
                    var mapInfo = CreateMappingInfo(interfaceType, pair.Value);
                    mapInfo.ActualDest = ActualDests(pair.Key);
                    mappings[interfaceType] = mapInfo;
                }
            }

            interfaceMappings = mappings;
        }

        private static Dictionary<Type, string> mappedTypes;

        /// <summary>
        /// Returns the classes of the class table that exist in this assembly with their DEST.
        /// </summary>
        private static Dictionary<Type, string> GetMappedTypes()
        {
            if (mappedTypes == null)
            {
                var types = new Dictionary<Type, string>();
                for (int i = 0; i < classDestTable.GetLength(0); i++)
                {
                    var type = typeof(AUTOSARMapper).Assembly.GetType("torneTec.ZalmeRa.DomainModel." + classDestTable[i, 0]);
                    if (type != null)
                    {
                        types[type] = classDestTable[i, 1];
                    }
                }

                mappedTypes = types;
            }

            return mappedTypes;
        }

        private static MappingInfo CreateMappingInfo(Type type, string dest)
        {
            var orAttributeDests = new Dictionary<string, string[]>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var targetType = GetReferenceTargetType(property.PropertyType);
                if (targetType != null)
                {
                    orAttributeDests[property.Name] = AssignableDests(targetType).ToArray();
                }
            }

            return new MappingInfo
            {
                Dest = dest,
                ActualDest = ActualDests(type),
                AllDest = AssignableDests(type),
                ClassDesc = string.Empty,
                AttributeDescriptions = new Dictionary<string, string>(),
                ORAttributeDESTs = orAttributeDests,
                TypeName = type.FullName,
                AssemblyName = type.Assembly.GetName().Name
            };
        }

        /// <summary>
        /// The DESTs of the class and its mapped base classes.
        /// </summary>
        private static List<string> ActualDests(Type type)
        {
            var dests = new List<string>();
            for (var current = type; current != null; current = current.BaseType)
            {
                if (GetMappedTypes().TryGetValue(current, out var dest))
                {
                    dests.Add(dest);
                }
            }

            return dests;
        }

        /// <summary>
        /// The DESTs of all mapped classes that are assignable to the type.
        /// </summary>
        private static List<string> AssignableDests(Type type)
        {
            return GetMappedTypes().Where(pair => type.IsAssignableFrom(pair.Key)).Select(pair => pair.Value).ToList();
        }

        /// <summary>
        /// Returns the target type of an AUTOSAR or object reference descriptor type, else null.
        /// </summary>
        private static Type GetReferenceTargetType(Type descriptorType)
        {
            if (!descriptorType.IsGenericType)
            {
                return null;
            }

            var name = descriptorType.GetGenericTypeDefinition().Name;
            return name.StartsWith("IAR") || name.StartsWith("IOR") || name.StartsWith("AR") || name.StartsWith("OR")
                ? descriptorType.GetGenericArguments()[0]
                : null;
        }

        /// <summary>
        /// Returns possible destination (xml element names) for a given class type.
        /// </summary>
        public static IEnumerable<string> AllDest(Type type)
        {
            if (type == null)
            {
                return null;
            }

            // Interface types are keyed by Type, whereas classes are keyed by their Name string.
            // This is why the two branches look up different dictionaries.
            if (type.IsInterface && InterfaceMappings.ContainsKey(type))
            {
                var mapInfo = InterfaceMappings[type];
                return mapInfo.AllDest;
            }
            else if (type.IsClass && ClassMappings.ContainsKey(type.Name))
            {
                return ClassMappings[type.Name].AllDest;
            }

            // Types that are neither mapped interfaces nor mapped classes, such as structs or
            // unmapped names, yield null.
            return null;
        }

        /// <summary>
        /// Returns all actual possible destinations (xml element names) for a given class instance.
        /// </summary>
        public static IEnumerable<string> AllActualDest(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // An exact class-name match wins over any interface mapping. The lookup uses the
            // simple type name only, so classes with the same name in different namespaces share
            // one mapping.
            if (ClassMappings.ContainsKey(obj.GetType().Name))
            {
                return ClassMappings[obj.GetType().Name].ActualDest;
            }
            
            // Iterate the interfaces reversely so the most specific interface type will be found first
            foreach (Type item in obj.GetType().FindInterfaces(new TypeFilter((baseType, criteria) => typeof(IARObject).IsAssignableFrom(baseType)), null).Reverse())
            {
                // The first interface with a mapping decides the result. If neither the class nor
                // any IARObject interface is mapped, the method returns null.
                if (InterfaceMappings.ContainsKey(item))
                {
                    return InterfaceMappings[item].ActualDest;
                }
            }
            
            return null;
        }

        /// <summary>
        /// Returns possible destinations (xml element names) for a given class type.
        /// </summary>
        public static string Dest(Type type)
        {
            if (type == null)
            {
                return null;
            }

            if (type.IsInterface && InterfaceMappings.ContainsKey(type))
            {
                var mapInfo = InterfaceMappings[type];
                return mapInfo.Dest;
            }
            else if (type.IsClass && ClassMappings.ContainsKey(type.Name))
            {
                return ClassMappings[type.Name].Dest;
            }

            // The result is null here as well, so callers must check for null before using Dest as
            // an element name.
            return null;
        }

        /// <summary>
        /// Returns the description for the given type.
        /// </summary>
        /// <param name="type">Type to get the description for.</param>
        /// <returns>Type description or empty string if not available.</returns>
        public static string GetClassDesc(Type type)
        {
            if (type == null)
            {
                return null;
            }

            if (type.IsInterface && InterfaceMappings.ContainsKey(type))
            {
                var mapInfo = InterfaceMappings[type];
                return mapInfo.ClassDesc;
            }
            else if (type.IsClass && ClassMappings.ContainsKey(type.Name))
            {
                return ClassMappings[type.Name].ClassDesc;
            }

            // Unmapped types give an empty string, but a null type gives null. This matches the
            // documented return value only for non-null input.
            return string.Empty;
        }

        /// <summary>
        /// Returns the description for the attribute of a given class.
        /// </summary>
        /// <param name="type">Class type to search for.</param>
        /// <param name="attributeName">Attribute to get the description for.</param>
        /// <returns>Attribute description or empty string if not available.</returns>
        public static string GetAttributeDesc(Type type, string attributeName)
        {
            if (type == null)
            {
                return null;
            }

            if (type.IsInterface && InterfaceMappings.ContainsKey(type))
            {
                var mapInfo = InterfaceMappings[type];
                // A match here returns at once. Class mappings and inherited interfaces are then
                // not consulted for this attribute.
                if (mapInfo.AttributeDescriptions.ContainsKey(attributeName))
                {
                    return InterfaceMappings[type].AttributeDescriptions[attributeName];
                }
            }

            if (type.IsClass && ClassMappings.ContainsKey(type.Name))
            {
                var mapInfo = ClassMappings[type.Name];
                if (mapInfo.AttributeDescriptions.ContainsKey(attributeName))
                {
                    return ClassMappings[type.Name].AttributeDescriptions[attributeName];
                }
            }
            
            // This is the fallback when the direct interface or class mapping has no entry for the
            // attribute. Both interface and class types reach this point, and every IARObject
            // interface they implement is searched from most to least specific.
            foreach (Type item in type.FindInterfaces(new TypeFilter((baseType, criteria) => typeof(IARObject).IsAssignableFrom(baseType)), null).Reverse())
            {
                if (InterfaceMappings.ContainsKey(item))
                {
                    var mapInfo = InterfaceMappings[item];
                    if (mapInfo.AttributeDescriptions.ContainsKey(attributeName))
                    {
                        return InterfaceMappings[item].AttributeDescriptions[attributeName];
                    }
                }
            }

            // A null type gives null, while a known type without that attribute gives an empty
            // string. Callers can tell a missing type from a missing description.
            return string.Empty;
        }

        /// <summary>
        /// Returns a dictionary which contains the destinations (xml element names) as keys and the corresponding types as values.
        /// </summary>
        public static Dictionary<string, Type> GetARNameToTypeMapping()
        {
            Dictionary<string, Type> ARClassNameTypeMapping = new Dictionary<string, Type>();
            foreach(MappingInfo mi in ClassMappings.Values)
            {
                // The type is looked up by its full name in the assembly the mapping names, so a
                // mapping whose type cannot be loaded is skipped. It is not reported.
                var type = System.Type.GetType(mi.TypeName + ", " + mi.AssemblyName);
                if (type != null)
                {
                    // Dest becomes the dictionary key. Two class mappings with the same Dest make
                    // Add throw an ArgumentException.
                    ARClassNameTypeMapping.Add(mi.Dest, type);
                }
            }

            return ARClassNameTypeMapping;
        }

        /// <summary>
        /// Returns all required OR attribute DESTs for the given type and the corresponding property.
        /// The type search includes inherited base classes of the given type and their properties as well.
        /// </summary>
        /// <param name="type">Type to return the OR Attribute DESTs for.</param>
        /// <param name="propertyName">Name of the property to return the OR Attribute DESTs for.</param>
        /// <returns>A set of required OR attribute DESTs or an empty list if not available.</returns>
        public static string[] GetORAttributeDests(Type type, string propertyName)
        {
            if (type == null)
            {
                return null;
            }

            if (type.IsInterface && InterfaceMappings.ContainsKey(type))
            {
                var mapInfo = InterfaceMappings[type];
                // A match on the interface itself takes precedence over class and inherited
                // interface entries.
                if (mapInfo.ORAttributeDESTs.ContainsKey(propertyName))
                {
                    return InterfaceMappings[type].ORAttributeDESTs[propertyName];
                }
            }

            if (type.IsClass && ClassMappings.ContainsKey(type.Name))
            {
                var mapInfo = ClassMappings[type.Name];
                if (mapInfo.ORAttributeDESTs.ContainsKey(propertyName))
                {
                    return ClassMappings[type.Name].ORAttributeDESTs[propertyName];
                }
            }
            
            // This follows the same fallback order as GetAttributeDesc, so inherited interfaces
            // can supply OR attribute DESTs that the type itself lacks.
            foreach (Type item in type.FindInterfaces(new TypeFilter((baseType, criteria) => typeof(IARObject).IsAssignableFrom(baseType)), null).Reverse())
            {
                if (InterfaceMappings.ContainsKey(item))
                {
                    var mapInfo = InterfaceMappings[item];
                    if (mapInfo.ORAttributeDESTs.ContainsKey(propertyName))
                    {
                        return InterfaceMappings[item].ORAttributeDESTs[propertyName];
                    }
                }
            }

            // An empty array means "nothing required". It is kept distinct from the null returned
            // for a null type, so callers can enumerate it without a check.
            return new string[] { };
        }
    }
}
