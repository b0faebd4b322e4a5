/*
 * Keeps one descriptor-metadata object per model type in a static map and gives access to an
 * element's descriptors, filtered by kind. GetDomainClass looks a type up. On a miss it runs
 * CreateDomainClasses for the type's whole assembly, which registers every generated class and
 * then forces their static descriptor properties to load. The base class answers with no
 * descriptors, -1 help ids, an empty type name and no icon, and generated subclasses override
 * these virtual members per type. Every query method goes through GetDescriptors, so all of them
 * see the same ordered sequence for a given owner.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public class DomainClassInfo
    {
        /// <summary>
        /// Maps a model type to its metadata object. Every read and write of it happens under a
        /// lock on this same dictionary.
        /// </summary>
        private static readonly Dictionary<Type, DomainClassInfo> DomainInfos = new Dictionary<Type, DomainClassInfo>();

        private System.Windows.Controls.Image defaultWpfIcon;
        public virtual int MainModul { get { return -1; } }
        public virtual int SubModul { get { return -1; } }
        public virtual int ContextID { get { return -1; } }

        /// <summary>
        /// Yields a context only when all three ids are zero or above. With the base defaults of
        /// -1, or with MainModul 2, SubModul -1 and ContextID 5, the result is null.
        /// </summary>
        public IHelpContext HelpContext
        {
            get
            {
                if ((MainModul >= 0) && (SubModul >= 0) && (ContextID >= 0))
                {
                    return HelpManager.CreateHelpContext(MainModul, SubModul, ContextID);
                }
                return null;
            }
        }

        public virtual string ElementTypeName { get { return string.Empty; } }

        /// <summary>
        /// Falls back to the overridable InternalDefaultWpfIcon whenever the field is null; the
        /// base override returns null, so a class that does not override it has no icon.
        /// </summary>
        internal System.Windows.Controls.Image DefaultWpfIcon
        {
            get { return defaultWpfIcon ?? InternalDefaultWpfIcon; }
        }

        protected virtual System.Windows.Controls.Image InternalDefaultWpfIcon
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Each of these methods narrows the owner's descriptor sequence lazily with OfType. Every
        /// enumeration calls GetDescriptors again, and a descriptor that implements several of the
        /// interfaces appears in several results.
        /// </summary>
        public IEnumerable<IBaseDescriptor> GetElementDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalElementDescriptor>();
        }

        public IEnumerable<IBaseDescriptor> GetReferenceDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalReferenceDescriptor>();
        }

        public IEnumerable<IBaseDescriptor> GetReferenceDescriptors<TRef>(BaseElement owner)
          where TRef : ObjectReference
        {
            return GetDescriptors(owner).OfType<IInternalReferenceDescriptor<TRef>>();
        }

        public IEnumerable<IBaseDescriptor> GetObjectReferenceDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalReferenceDescriptor<ObjectReference>>();
        }

        public IEnumerable<IBaseDescriptor> GetAutosarReferenceDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalReferenceDescriptor<AutosarReference>>();
        }

        public IEnumerable<IBaseDescriptor> GetAllAutosarReferenceDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalAutosarReferenceDescriptor>();
        }

        public IEnumerable<IBaseDescriptor> GetAutosarReferenceSplittableDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalReferenceDescriptor<AutosarReferenceSplittable>>();
        }

        public IEnumerable<IBaseDescriptor> GetPrimitiveDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IInternalPrimitiveDescriptor>();
        }

        public IEnumerable<IBaseDescriptor> GetMixedContentDescriptors(BaseElement owner)
        {
            return GetDescriptors(owner).OfType<IMixedContentDescriptorInternal>();
        }

        /// <summary>
        /// Returns the first element descriptor, in descriptor order, that reports containing the
        /// element, or null when none does.
        /// </summary>
        internal IInternalElementDescriptor GetDescriptorForElement(IBaseElement element, BaseElement owner)
        {
            foreach (IInternalElementDescriptor desc in GetElementDescriptors(owner))
            {
                if (desc.ContainsElement(element))
                {
                    return desc;
                }
            }
            return null;
        }

        /// <summary>
        /// Only descriptors typed for TRef are searched; the first one that contains the reference
        /// wins, and null means none matched.
        /// </summary>
        internal IInternalReferenceDescriptor<TRef> GetDescriptorForReference<TRef>(TRef reference, BaseElement owner)
          where TRef : ObjectReference
        {
            foreach (IInternalReferenceDescriptor<TRef> desc in GetReferenceDescriptors<TRef>(owner))
            {
                if (desc.ContainsReference(reference))
                {
                    return desc;
                }
            }
            return null;
        }

        /// <summary>
        /// Lazily yields the field name of each element descriptor marked as a list and skips
        /// single-valued ones.
        /// </summary>
        public IEnumerable<string> GetAllElementListFieldnames(BaseElement element)
        {
            foreach (IBaseDescriptor descriptor in GetElementDescriptors(element))
            {
                if (descriptor.IsListDescriptor)
                {
                    yield return descriptor.FieldName;
                }
            }
        }

        /// <summary>
        /// Flattens the children of all element descriptors in descriptor order. The sequence is
        /// lazy, so it reflects the children as they are when it is enumerated.
        /// </summary>
        internal IEnumerable<BaseElement> GetOwnedElements(BaseElement element)
        {
            foreach (IInternalElementDescriptor descriptor in GetElementDescriptors(element))
            {
                foreach (BaseElement child in descriptor.GetChildren())
                {
                    yield return child;
                }
            }
        }

        internal IEnumerable<ObjectReference> GetOwnedReferences(BaseElement element)
        {
            foreach (IInternalReferenceDescriptor descriptor in GetReferenceDescriptors(element))
            {
                foreach (ObjectReference child in descriptor.GetReferenceChildren())
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive match on PropertyName; the first matching descriptor wins,
        /// and null means no descriptor has that name.
        /// </summary>
        internal IBaseDescriptor GetDescriptor(BaseElement element, string propertyName)
        {
            return GetDescriptors(element).FirstOrDefault((IBaseDescriptor item) => item.PropertyName.Equals(propertyName));
        }

        internal IEnumerable<IBaseDescriptor> GetDescriptors(BaseElement element)
        {
            return GetDescriptorsInternal(element);
        }

        /// <summary>
        /// The base version yields nothing; generated subclasses replace it with one yield per
        /// descriptor property of the model type.
        /// </summary>
        protected virtual IEnumerable<IBaseDescriptor> GetDescriptorsInternal(BaseElement element)
        {
            yield break;
        }

        /// <summary>
        /// Reads a descriptor property the generated code cannot reach directly (not public, or
        /// of a type not visible outside its assembly); the most derived declaration wins.
        /// </summary>
        protected static IBaseDescriptor ReadDescriptor(BaseElement element, string propertyName)
        {
            // DeclaredOnly limits each GetProperty call to a single level of the hierarchy, so the
            // loop from the runtime type upward stops at the nearest declaration.
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = element.GetType(); type != null; type = type.BaseType)
            {
                var property = type.GetProperty(propertyName, flags);
                if (property != null)
                {
                    // The value is cast to IBaseDescriptor, so a property of that name with
                    // another type throws InvalidCastException.
                    return (IBaseDescriptor)property.GetValue(element);
                }
            }

            // Reached only when no type from the runtime type up to object declares the name.
            throw new ArgumentException("\"" + propertyName + "\" is unkown");
        }

        /// <summary>
        /// The base mapping knows no names. Generated overrides handle their own names and fall
        /// back to this method, so any unknown name ends in ArgumentException.
        /// </summary>
        public virtual string GetDescriptorPropertyNameForFieldName(BaseElement element, string fieldName)
        {
            throw new ArgumentException("\"" + fieldName + "\" is unkown");
        }

        public virtual string GetDescriptorFieldNameForPropertyName(BaseElement element, string propertyName)
        {
            throw new ArgumentException("\"" + propertyName + "\" is unkown");
        }

        /// <summary>
        /// The base list is empty; generated subclasses yield each descriptor property name in the
        /// same order as GetDescriptorsInternal.
        /// </summary>
        protected virtual IEnumerable<string> DescriptorPropertyNames
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// On a miss, generates classes for every model type in the type's assembly, not only the
        /// requested one, with the cache turned off. Monitor locks are reentrant for the same
        /// thread, so the nested lock in CreateDomainClasses does not block.
        /// </summary>
        internal static DomainClassInfo GetDomainClass(Type type)
        {
            DomainClassInfo info;
            lock (DomainInfos)
            {
                if (!DomainInfos.TryGetValue(type, out info))
                {
                    var options = new DomainClassCreationOptions();
                    options.Assemblies = new [] { type.Assembly };
                    options.UseCache = false;
                    CreateDomainClasses(options);
                    // Throws KeyNotFoundException if the generator produced no entry for the type.
                    info = DomainInfos[type];
                }
            }
            return info;
        }


        public static void CreateDomainClasses(DomainClassCreationOptions options)
        {
            // Generation, registration and the static initialization run under one lock, so the
            // map the generator checks cannot change before the new classes are added.
            lock (DomainInfos)
            {
                // The generator receives the live map itself rather than a snapshot.
                options.ExistingDomainClassInfos = DomainInfos;

                // ToList runs the generator once, so both loops below work on the same instances.
                var newDomainClassInfos = DomainClassGenerator.GenerateDomainClasses(options).ToList();

                foreach (var newClass in newDomainClassInfos)
                {
                    // Add throws ArgumentException on a type already in the map, which would stop
                    // the batch with some of its classes already registered.
                    DomainInfos.Add(newClass.Key, newClass.Value);
                }

                // second step of initialization to resolve recursive dependencies
                foreach (var newClass in newDomainClassInfos)
                {
                    // Runs only after every class of the batch is in the map, so anything these
                    // getters look up in the map can find the other classes from the same batch.
                    InitializeStaticDescriptors(newClass.Key);
                }
            }
        }
        /// <summary>
        /// Initializes the static descriptor fields
        /// </summary>
        /// <param name="key">The type to initialize</param>
        private static void InitializeStaticDescriptors(Type key)
        {
            // Reads each public static property typed as IBaseDescriptorStatic, inherited ones
            // included through FlattenHierarchy, only to run its getter; the value is discarded.
            // ToList fixes the set of properties before any getter runs.
            foreach (var propertyInfo in
                key
                    .GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy)
                    .Where(propertyInfo => typeof(IBaseDescriptorStatic).IsAssignableFrom(propertyInfo.PropertyType))
                    .ToList()
                   )
            {
                propertyInfo.GetValue(null, null);
            }
        }
    }
}
