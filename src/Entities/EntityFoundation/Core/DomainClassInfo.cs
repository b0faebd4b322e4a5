using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System.Drawing;
using System.Windows.Controls;
using torneTec.ZalmeRa.Entities.Properties;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using Telerik.OpenAccess;
using System.Collections;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Container for domain class information. For each BaseElement type (which must have the ElementTypeNameAttribute), an instance of one DomainClassInfo is generated.
	/// </summary>
	public class DomainClassInfo
	{
		/// <summary>
		/// This is the dictionary key for the set of all named events. The percent signs keep it
		/// from colliding with a real property name.
		/// </summary>
		internal const string allPropertyIdentifier = "%AllProperties%";

		/// <summary>
		/// The MainModule ID for the help context taken from a ContextIDAttribute in the generated class or -1 if no attribute is specified.
		/// </summary>
		public virtual Int32 MainModul { get { return -1; } }
		/// <summary>
		/// The SubModule ID for the help context taken from a ContextIDAttribute in the generated class or -1 if no attribute is specified.
		/// </summary>
		public virtual Int32 SubModul { get { return -1; } }
		/// <summary>
		/// The ContextID for the help context taken from a ContextIDAttribute in the generated class or -1 if no attribute is specified.
		/// </summary>
		public virtual Int32 ContextID { get { return -1; } }

		/// <summary>
		/// Creates a help context from <see cref="P:MainModul"/>, <see cref="P:SubModul"/> and <see cref="P:ContextID"/> or null if <see cref="P:MainModul"/> is not set
		/// </summary>
		public IHelpContext HelpContext
		{
			get
			{
				// All three IDs must be zero or greater to create a help context. A single -1
				// makes the result null.
				if (MainModul >= 0 &&
					SubModul >= 0 &&
					ContextID >= 0)
					return HelpManager.CreateHelpContext(MainModul, SubModul, ContextID);
				else
					return null;
			}
		}

		/// <summary>
		/// The name of the element type as specified in the ElementTypeNameAttribute
		/// </summary>
		public virtual string ElementTypeName { get { return String.Empty; } }

		/// <summary>
		/// Provides access to the default windows forms icon see <see cref="P:InternalDefaultWinformsIcon"/> and <see cref="P:DefaultWinformsIcon"/>. Property described in more detail <see cref="T:Entities.EntityFoundation.FoundationAttributes.DefaultImageAttribute"/> 
		/// </summary>
		internal System.Drawing.Image DefaultWinformsIcon
		{
			// If the field holds no icon, the generated override is used. That override returns
			// the generic icon when no type-specific one exists.
			get { return defaultWinformsIcon ?? InternalDefaultWinformsIcon; }
		}

		/// <summary>
		/// Provides  access to the default wpf icon see <see cref="P:InternalDefaultWpfIcon"/> and <see cref="P:DefaultWpfIcon"/>. Property described in more detail <see cref="T:Entities.EntityFoundation.FoundationAttributes.DefaultImageAttribute"/> 
		/// </summary>
		internal System.Windows.Controls.Image DefaultWpfIcon
		{
			get { return defaultWpfIcon ?? InternalDefaultWpfIcon; }
		}

		/// <summary>
		/// Provides default  windows forms icon. Property described in more detail <see cref="T:Entities.EntityFoundation.FoundationAttributes.DefaultImageAttribute"/> 
		/// </summary>
		protected virtual System.Drawing.Image InternalDefaultWinformsIcon
		{
			get { return null; }
		}

		/// <summary>
		/// Provides default  wpf icon. Property described in more detail <see cref="T:Entities.EntityFoundation.FoundationAttributes.DefaultImageAttribute"/> 
		/// </summary>
		protected virtual System.Windows.Controls.Image InternalDefaultWpfIcon
		{
			get { return null; }
		}

		/// <summary>
		/// Gets all descriptors of this type which describe elements
		/// </summary>
		/// <param name="owner">For mixed content owner must be the owning <see cref="BaseElement"/>. Otherwise (owning) <see cref="BaseElement"/> may be null</param>
		public IEnumerable<IBaseDescriptor> GetElementDescriptors(BaseElement owner)
		{
			// The filter is by interface. A descriptor that implements several descriptor
			// interfaces appears in each matching list.
			return from descriptor in GetDescriptors(owner) where descriptor is IInternalElementDescriptor select descriptor;
		}

		/// <summary>
		/// Gets all descriptors of this type which describe object references.
		/// </summary>
		/// <param name="owner">For mixed content owner must be the owning <see cref="BaseElement"/>. Otherwise (owning) <see cref="BaseElement"/> may be null</param>
		public IEnumerable<IBaseDescriptor> GetORefDescriptors(BaseElement owner)
		{
			return from descriptor in GetDescriptors(owner) where descriptor is IInternalORefDescriptor select descriptor;
		}

		/// <summary>
		/// Gets all descriptors of this type which describe primitives..
		/// </summary>
		/// <param name="owner">For mixed content owner must be the owning <see cref="BaseElement"/>. Otherwise (owning) <see cref="BaseElement"/> may be null</param>
		public IEnumerable<IBaseDescriptor> GetPrimitiveDescriptors(BaseElement owner)
		{
			return from descriptor in GetDescriptors(owner) where descriptor is IInternalPrimitiveDescriptor select descriptor;
		}

		/// <summary>
		/// Gets all descriptors of this type which describe mixed content.
		/// </summary>
		/// <param name="owner">Owner must be the owning <see cref="BaseElement"/>.</param>
		public IEnumerable<IBaseDescriptor> GetMixedContentDescriptors(BaseElement owner)
		{
			return from descriptor in GetDescriptors(owner) where descriptor is IMixedContentDescriptorInternal select descriptor;
		}

		/// <summary>
		/// Gets the names of all PropertyChangedEventArgs which are raised if a change of the property named propertyName occurs
		/// </summary>
		/// <param name="propertyName">Name of the property to check for changes</param>
		public IEnumerable<string> GetPropertyChangedEventArgs(string propertyName)
		{
			// This throws KeyNotFoundException for a name that is neither a named event nor the
			// all-properties key.
			return this.propertyChangedEventArgs[propertyName];
		}

		/// <summary>
		/// Gets all names of PropertyChangedEventArgs
		/// </summary>
		public IEnumerable<string> GetAllPropertyChangedEventArgs()
		{
			return GetPropertyChangedEventArgs(allPropertyIdentifier);
		}

		private readonly Dictionary<string, HashSet<string>> propertyChangedEventArgs = new Dictionary<string, HashSet<string>>();

		/// <summary>
		/// The first descriptor that contains the element wins. The result is null if no descriptor
		/// contains it.
		/// </summary>
		internal IInternalElementDescriptor GetDescriptorForElement(BaseElement element, BaseElement owner)
		{
			foreach (IInternalElementDescriptor descriptor in GetElementDescriptors(owner))
			{
				if (descriptor.ContainsElement(element))
					return descriptor;
			}
			return null;
		}

		internal IInternalORefDescriptor GetDescriptorForORef(ObjectReference oref, BaseElement owner)
		{
			foreach (IInternalORefDescriptor descriptor in GetORefDescriptors(owner))
			{
				if (descriptor.ContainsORef(oref))
					return descriptor;
			}
			return null;
		}

		/// <summary>
		/// Returns all fieldnames of descriptors that describe lists.
		/// </summary>
		/// <param name="element">The element the descriptors belong to.</param>
		public IEnumerable<string> GetAllElementListFieldnames(BaseElement element)
		{
			// Only element descriptors are considered, and only those flagged as lists contribute
			// a field name.
			foreach (BaseDescriptor descriptor in GetElementDescriptors(element))
			{
				if (descriptor.IsListDescriptor)
				{
					yield return descriptor.FieldName;
				}
			}
		}


		/// <summary>
		/// Returns all Elements of the specified element which are owned by it (i.e. are not MODIFIABLE references)
		/// </summary>
		/// <param name="element">Element for wich the descriptors are processed</param>
		internal IEnumerable<BaseElement> GetOwnedElements(BaseElement element)
		{
			foreach (IInternalElementDescriptor descriptor in GetElementDescriptors(element))
			{
				foreach (BaseElement baseElement in descriptor.GetChildren())
				{
					yield return baseElement;
				}
			}
		}


		/// <summary>
		/// Returns all Orefs of the specified element which are owned by it (MODIFIABLE references)
		/// </summary>
		/// <param name="element">Element for wich the descriptors are processed</param>
		internal IEnumerable<ObjectReference> GetOwnedORefs(BaseElement element)
		{
			foreach (IInternalORefDescriptor descriptor in GetORefDescriptors(element))
			{
				foreach (ObjectReference baseElement in descriptor.GetORefChildren())
				{
					yield return baseElement;
				}
			}
		}

		internal IBaseDescriptor GetDescriptor(BaseElement element, string propertyName)
		{
			// The name comparison is ordinal and case-sensitive. The result is null if no
			// descriptor has that name.
			return GetDescriptors(element).FirstOrDefault(item => item.PropertyName.Equals(propertyName));
		}

		internal IEnumerable<IBaseDescriptor> GetDescriptors(BaseElement element)
		{
			return GetDescriptorsInternal(element);
		}

		/// <summary>
		/// Provides access to the descriptors of the specified element. Takes care of mixed content.
		/// </summary>
		protected virtual IEnumerable<IBaseDescriptor> GetDescriptorsInternal(BaseElement element)
		{
			yield break;
		}

		/// <summary>
		/// Every descriptor has a field and a propertyname. <see cref="T:BaseDescriptor"/> For a rapid retrieval of the descriptor using the databaseinformations 
		/// (and to prevent the use of stringbuilder operations, see<see cref="M:BaseDescriptor.CreateFieldName"/>) this function returns the propertyname of this
		/// descriptor for a given fieldname.
		/// </summary>
		public virtual string GetDescriptorPropertyNameForFieldName(BaseElement element, string fieldName)
		{
			throw new ArgumentException(String.Format("\"{0}\" is unkown", fieldName));
		}

		/// <summary>
		/// Every descriptor has a field and a propertyname. <see cref="T:BaseDescriptor"/> For a rapid retrieval of the descriptor using the databaseinformations 
		/// (and to prevent the use of stringbuilder operations, see<see cref="M:BaseDescriptor.CreateFieldName"/>) this function returns the fieldname of this
		/// descriptor for a given propertyname.
		/// </summary>
		public virtual string GetDescriptorFieldNameForPropertyName(BaseElement element, string propertyName)
		{
			throw new ArgumentException(String.Format("\"{0}\" is unkown", propertyName));
		}


		/// <summary>
		/// Names of all properties of the descriptors for this type. Next to the names of the ordinary properties, the unqualified property names of a AccessingDescriptor or 
		/// a NavigatingDescriptor would not be returned by <see cref="M:GetType().GetProperties()"/>, because they override a property of the same name. Getting the 
		/// property values  with a property name of a propery ignoring the steering, would news cause an infinite recursion.
		/// </summary>
		protected virtual IEnumerable<string> DescriptorPropertyNames
		{
			get { yield break; }
		}

		/// <summary>
		/// Returns names of events which are  not described in NotifyPropertyChange-Events (e.g. CollectionChanged). For each propertyname the corresponding event of the base
		/// element is generated.
		/// </summary>
		protected virtual IEnumerable<string> NamedPropertyChangedEvents
		{
			get { yield break; }
		}

		protected virtual IEnumerable<KeyValuePair<string, string>> PropertyChangedDelegations
		{
			get { yield break; }
		}

		internal static DomainClassInfo GetDomainClass(Type type)
		{
			DomainClassInfo result;
			// On a cache miss, this generates info for every not-yet-registered concrete
			// BaseElement type in the whole assembly of the type, not just this type.
			lock (domainInfos)
			{
				if (!domainInfos.TryGetValue(type, out result))
				{
					CreateDomainClasses(new Assembly[] { type.Assembly });
					// This throws KeyNotFoundException if the type is abstract or not a BaseElement,
					// since no info is generated for such types.
					result = domainInfos[type];
				}
			}
			return result;
		}

		private System.Drawing.Image defaultWinformsIcon;
		private System.Windows.Controls.Image defaultWpfIcon;

		private void AddPropertyChangedEventInformations()
		{
			HashSet<string> allArgs = new HashSet<string>();
			// This holds only names yielded by NamedPropertyChangedEvents. Delegation destinations
			// are added to the per-source sets, not here. The method must run only once per
			// instance, because a second Add of this key throws.
			this.propertyChangedEventArgs.Add(allPropertyIdentifier, allArgs);
			foreach (string item in NamedPropertyChangedEvents)
			{
				// The generated NamedPropertyChangedEvents can yield the same name more than once,
				// for example from an attribute and a delegation source. Only the first occurrence
				// creates an entry, because Dictionary.Add would throw on a duplicate key.
				if (!this.propertyChangedEventArgs.ContainsKey(item))
				{
					// Each set starts with its own name, so a change always notifies at least that
					// property.
					this.propertyChangedEventArgs.Add(item, new HashSet<string>() { item });
					allArgs.Add(item);
				}
			}

			#region Find transitive args
			foreach (KeyValuePair<string, string> propertyChangedDelegation in PropertyChangedDelegations)
			{
				string sourceProperty = propertyChangedDelegation.Key;
				string destinationProperty = propertyChangedDelegation.Value;
				// The indexer throws KeyNotFoundException if the source was never registered as a
				// named event. The generator emits every delegation source into
				// NamedPropertyChangedEvents for this reason, and the named events must be
				// registered before this loop runs.
				this.propertyChangedEventArgs[sourceProperty].Add(destinationProperty);
			}

			// This computes the transitive closure of each entry. Each pass unions in the sets of
			// every name already present, and it stops when a pass adds nothing. For example, with
			// A→B and B→C, A starts as {A,B}, becomes {A,B,C} after one pass, and the next pass
			// sees no growth and stops. Cycles such as A→B and B→A still end, because the sets
			// only grow and are bounded by the known names.
			foreach (KeyValuePair<string, HashSet<string>> namesInfo in this.propertyChangedEventArgs)
			{
				HashSet<string> propertyChangedNames = namesInfo.Value;
				// A set holding only its own name can only union with itself, so it is skipped.
				// Any set that gained a delegation destination has at least two entries.
				bool iterate = propertyChangedNames.Count > 1;
				while (iterate)
				{
					// The loop iterates over a copy, because the set being enumerated must not be
					// changed during enumeration.
					HashSet<string> oldNames = new HashSet<string>(propertyChangedNames);
					foreach (string oldName in oldNames)
					{
						if (this.propertyChangedEventArgs.ContainsKey(oldName))
							propertyChangedNames.UnionWith(this.propertyChangedEventArgs[oldName]);
					}
					// If the count did not change, no new name was added, because UnionWith never
					// removes names.
					iterate = (propertyChangedNames.Count != oldNames.Count);
				}
			}
			#endregion
		}

		private static readonly Dictionary<Type, DomainClassInfo> domainInfos = new Dictionary<Type, DomainClassInfo>();

		#region Domain class generator

		public static void CreateDomainClasses(IEnumerable<Assembly> assemblies)
		{
			IEnumerable<KeyValuePair<Type, DomainClassInfo>> result = DomainClassGenerator.GenerateDomainClasses(assemblies);
			// Only registration runs under the lock. Generation and compilation happen before it.
			lock (domainInfos)
			{
				foreach (KeyValuePair<Type, DomainClassInfo> item in result)
				{
					// Add throws if the type is already present. The generator skips types that
					// were already registered when it scanned.
					domainInfos.Add(item.Key, item.Value);
					// The delegation tables are built only after the generated instance exists,
					// because they read its overridden members.
					item.Value.AddPropertyChangedEventInformations();
				}
			}
		}

		private static class DomainClassGenerator
		{
			internal static IEnumerable<KeyValuePair<Type, DomainClassInfo>> GenerateDomainClasses(IEnumerable<Assembly> assemblies)
			{
				Dictionary<Type, DomainClassInfo> result = new Dictionary<Type, DomainClassInfo>();
				List<string> domainClassSources = new List<string>();
				IDictionary<string, Type> classNames = new Dictionary<string, Type>();
				foreach (Assembly assembly in assemblies)
				{
					foreach (Type type in assembly.GetTypes())
					{
						if (domainInfos.ContainsKey(type))
							continue;
						if (typeof(BaseElement).IsAssignableFrom(type) && !type.IsAbstract)
						{
							string className;
							// The class number is the count before adding, so classes are named
							// DomainClass0, DomainClass1, and so on. Names are unique within one
							// compile. Each compile yields a separate in-memory assembly, so names
							// repeat across calls without clashing.
							domainClassSources.Add(CreateDomainClassSource(type, domainClassSources.Count, out className));
							classNames.Add(className, type);
						}
					}
				}

				CompilerResults results = CreateDomainClasses(domainClassSources, assemblies);

				// One compile error fails the whole batch, so no type in these assemblies gets
				// info.
				if (results.Errors.HasErrors)
				{
					StringBuilder errors = new StringBuilder();
					errors.AppendFormat("Can not create DomainClasses");
					errors.AppendLine();
					foreach (object errorEntry in results.Errors)
					{
						errors.AppendLine(errorEntry.ToString());
					}
					throw new ApplicationException(errors.ToString());
				}
				else
				{
					foreach (KeyValuePair<string, Type> item in classNames)
					{
						// The generated classes are declared without a namespace, so the bare
						// class name is the full type name within the compiled assembly.
						DomainClassInfo domainClassInfo = results.CompiledAssembly.CreateInstance(item.Key) as DomainClassInfo;
						result.Add(item.Value, domainClassInfo);
					}
					return result;
				}
			}

			#region DomainClass elements

			private static string CreateElementTypeNameSource(Type type)
			{
				string elementTypeName = String.Empty;
				// A missing attribute yields an ElementTypeName of an empty string.
				ElementTypeNameAttribute nameAttribute = (ElementTypeNameAttribute)Attribute.GetCustomAttribute(type, typeof(ElementTypeNameAttribute));
				if (nameAttribute != null)
					elementTypeName = nameAttribute.ElementTypeName;
				StringBuilder source = new StringBuilder();
				source.AppendLine("public override string ElementTypeName");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (!String.IsNullOrEmpty(elementTypeName))
					source.AppendFormat("return \"{0}\";", elementTypeName);
				else
					source.AppendLine("return string.Empty;");
				source.Append("}");
				source.AppendLine("}");
				return source.ToString();
			}

			private static string CreateDefaultImageSource(Type type)
			{
				#region WPF und WInforms

				string className = type.Name;
				StringBuilder source = new StringBuilder();
				source.AppendLine("protected override System.Drawing.Image InternalDefaultWinformsIcon");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				// The resource is looked up at generation time, and that decides which return
				// statement is compiled in. Types without their own icon get the generic icon.
				if (DomainIcons.ResourceManager.GetObject(className) != null)
					source.AppendFormat("return (System.Drawing.Image)torneTec.ZalmeRa.Entities.Properties.DomainIcons.ResourceManager.GetObject(\"{0}\");", className);
				else
					source.AppendLine("return torneTec.ZalmeRa.Entities.Properties.DomainIcons.GenericArElementIcon;");
				source.Append("}");
				source.AppendLine("}");
				source.AppendLine("protected override System.Windows.Controls.Image InternalDefaultWpfIcon");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				// The WPF image is checked the same way, so a type without its own image falls
				// back to the generic element image.
				if (DomainImages.GetImage(className) != null)
					source.AppendFormat("return torneTec.ZalmeRa.Entities.Properties.DomainImages.GetImage(\"{0}\");", className);
				else
					source.AppendLine("return torneTec.ZalmeRa.Entities.Properties.DomainImages.GenericArElement;");
				source.Append("}");
				source.AppendLine("}");

				#endregion
				return source.ToString();
			}

			private static string CreateHelpContextSource(Type type)
			{
				ContextIDAttribute attribute = (ContextIDAttribute)Attribute.GetCustomAttribute(type, typeof(ContextIDAttribute));
				StringBuilder source = new StringBuilder();

				#region MainModul
				source.AppendLine("public override int MainModul");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				// Missing attributes and negative values are both emitted as -1, which makes
				// HelpContext return null.
				if (attribute != null && attribute.MainModul >= 0)
					source.AppendFormat("return {0};", attribute.MainModul);
				else
					source.AppendLine("return -1;");
				source.Append("}");
				source.AppendLine("}");
				#endregion

				#region SubModul
				source.AppendLine("public override int SubModul");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (attribute != null && attribute.SubModul >= 0)
					source.AppendFormat("return {0};", attribute.SubModul);
				else
					source.AppendLine("return -1;");
				source.Append("}");
				source.AppendLine("}");
				#endregion

				#region ContextID
				source.AppendLine("public override int ContextID");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (attribute != null && attribute.ContextId >= 0)
					source.AppendFormat("return {0};", attribute.ContextId);
				else
					source.AppendLine("return -1;");
				source.Append("}");
				source.AppendLine("}");
				#endregion
				return source.ToString();
			}

			private static string CreatePropertyChangedDelegationInfomations(Type type, IEnumerable<PropertyInfo> properties)
			{
				List<string> delegationInfosList = new List<string>();
				foreach (PropertyInfo propertyInfo in properties)
				{
					// Inherited attributes are included, so delegations declared on overridden
					// base properties apply.
					object[] delegationAttributes = propertyInfo.GetCustomAttributes(typeof(PropertyChangedDelegationAttribute), true);
					foreach (PropertyChangedDelegationAttribute attribute in delegationAttributes)
					{
						// The destination is resolved against the decorated property. The source
						// comes from the attribute as is.
						string destination = attribute.GetDestination(propertyInfo);
						delegationInfosList.Add(String.Format("yield return new System.Collections.Generic.KeyValuePair<string, string>(\"{0}\", \"{1}\");", attribute.Source, destination));
					}
				}

				// Type-level delegations are read without inherited attributes here, but with them
				// in CreateNamedPropertyChangedSource.
				foreach (Attribute attribute in Attribute.GetCustomAttributes(type, typeof(NotificationDelegationAttribute)))
				{
					NotificationDelegationAttribute notificationDelegationAttribute = (NotificationDelegationAttribute)attribute;
					delegationInfosList.Add(String.Format("yield return new System.Collections.Generic.KeyValuePair<string, string>(\"{0}\", \"{1}\");", notificationDelegationAttribute.Source, notificationDelegationAttribute.Destination));
				}

				StringBuilder source = new StringBuilder();
				source.AppendLine("protected override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> PropertyChangedDelegations");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (delegationInfosList.Count > 0)
				{
					foreach (string destinationEntry in delegationInfosList)
					{
						source.AppendLine(destinationEntry);
					}
				}
				else
				{
					source.AppendLine("yield break;");
				}

				source.Append("}");
				source.AppendLine("}");
				return source.ToString();
			}

			private static string CreateNamedPropertyChangedSource(Type type, IEnumerable<PropertyInfo> allProperties)
			{
				List<string> NamedPropertyChangedSources = new List<string>();
				// Every name yielded here becomes a key in the change-notification table, so it
				// can serve as a delegation source.
				foreach (Attribute attribute in Attribute.GetCustomAttributes(type, typeof(NamedPropertyChangedEventAttribute), true))
				{
					NamedPropertyChangedEventAttribute namedEventAttribute = (NamedPropertyChangedEventAttribute)attribute;
					NamedPropertyChangedSources.Add(String.Format("yield return \"{0}\";", namedEventAttribute.PropertyName));
				}

				foreach (Attribute attribute in Attribute.GetCustomAttributes(type, typeof(NotificationDelegationAttribute), true))
				{
					NotificationDelegationAttribute destinationAttribute = (NotificationDelegationAttribute)attribute;
					NamedPropertyChangedSources.Add(String.Format("yield return \"{0}\";", destinationAttribute.Source));
				}

				foreach (PropertyInfo propertyInfo in allProperties)
				{
					// A property whose type itself raises PropertyChanged is treated as a named
					// event under the property's name.
					if (typeof(INotifyPropertyChanged).IsAssignableFrom(propertyInfo.PropertyType))
					{
						NamedPropertyChangedSources.Add(String.Format("yield return \"{0}\";", propertyInfo.Name));
					}

					object[] delegationAttributes = propertyInfo.GetCustomAttributes(typeof(PropertyChangedDelegationAttribute), true);
					foreach (PropertyChangedDelegationAttribute delegationAttribute in delegationAttributes)
					{
						// Delegation sources are yielded as named events so that the delegation
						// loop finds a key for each source.
						NamedPropertyChangedSources.Add(String.Format("yield return \"{0}\";", delegationAttribute.Source));
					}
				}

				StringBuilder source = new StringBuilder();
				source.AppendLine("protected override System.Collections.Generic.IEnumerable<string> NamedPropertyChangedEvents");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (NamedPropertyChangedSources.Count > 0)
				{
					foreach (string sourceEntry in NamedPropertyChangedSources)
					{
						source.AppendLine(sourceEntry);
					}
				}
				else
				{
					source.AppendLine("yield break;");
				}

				source.Append("}");
				source.AppendLine("}");
				return source.ToString();
			}

			/// <summary>
			/// These names are collected through reflection here, so no property lookup is needed
			/// at run time.
			/// </summary>
			private static string CreateDescriptorPropertyNameSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
			{
				List<string> propertieNames = new List<string>();
				foreach (PropertyInfo property in descriptorProperties)
				{
					propertieNames.Add(String.Format("yield return \"{0}\";", property.Name));
				}
				StringBuilder source = new StringBuilder();
				source.AppendLine("protected override System.Collections.Generic.IEnumerable<string> DescriptorPropertyNames");
				source.AppendLine("{");
				source.Append("get");
				source.Append("{");
				if (propertieNames.Count > 0)
				{
					foreach (string propertyName in propertieNames)
					{
						source.AppendLine(propertyName);
					}
				}
				else
				{
					source.AppendLine("yield break;");
				}

				source.Append("}");
				source.AppendLine("}");
				return source.ToString();
			}

			private static string CreateDescriptorSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
			{
				List<string> propertieRetrievalSource = new List<string>();
				foreach (PropertyInfo property in descriptorProperties)
				{
					// The descriptors are yielded in the order in which reflection returned the
					// properties.
					if (property.GetGetMethod() != null)
						propertieRetrievalSource.Add(String.Format("yield return currentElement.{0};", property.Name));
					else
						propertieRetrievalSource.Add(String.Format("yield return (torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IBaseDescriptor)typeof({1}).GetProperty(\"{0}\", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(currentElement, null);", property.Name, property.DeclaringType.FullName.Replace('+', '.')));
				}
				StringBuilder source = new StringBuilder();
				source.AppendLine("protected override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IBaseDescriptor> GetDescriptorsInternal(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement element)");
				source.AppendLine("{");
				if (propertieRetrievalSource.Count > 0)
				{
					// The element is cast to the concrete type. Passing an element of a different
					// type throws InvalidCastException in the generated code.
					source.AppendFormat("{0} currentElement = ({0})element;", type.FullName.Replace('+', '.'));
					foreach (string propertySource in propertieRetrievalSource)
					{
						source.AppendLine(propertySource);
					}
				}
				else
				{
					// An iterator with no other statements needs yield break to compile as an
					// iterator.
					source.AppendLine("yield break;");
				}
				source.AppendLine("}");
				return source.ToString();
			}

			private static string CreateFieldName(string propertyName)
			{//Gleiche Methode in BaseDescriptor vorhande -- TEMPLATE
				StringBuilder fieldName = new StringBuilder(propertyName);
				// Only the first character is lowercased, for example "ShortName" becomes
				// "shortName". This must produce the same result as
				// BaseDescriptor.CreateFieldName, or the lookups will disagree.
				fieldName[0] = Char.ToLowerInvariant(fieldName[0]);
				return fieldName.ToString();
			}

			private static string CreatePropertyNameFieldNameSource(Type type, IEnumerable<PropertyInfo> descriptorProperties)
			{
				List<string> fieldNameRetrievalSource = new List<string>();
				List<string> propertieRetrievalSource = new List<string>();

				foreach (PropertyInfo property in descriptorProperties)
				{
					string fieldName = CreateFieldName(property.Name);
					string propertyName = property.Name;
					// Two descriptor properties whose names are equal, or differ only in the first
					// letter's case, would produce duplicate case labels and fail the compile.
					fieldNameRetrievalSource.Add(String.Format("case \"{0}\": return \"{1}\";", propertyName, fieldName));
					propertieRetrievalSource.Add(String.Format("case \"{0}\": return \"{1}\";", fieldName, propertyName));
				}
				StringBuilder source = new StringBuilder();
				source.AppendLine("public override string GetDescriptorPropertyNameForFieldName(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement element, string fieldName)");
				source.AppendLine("{");
				if (propertieRetrievalSource.Count > 0)
				{
					source.AppendLine("switch (fieldName)");
					source.AppendLine("{");
					foreach (string propertySource in propertieRetrievalSource)
					{
						source.AppendLine(propertySource);
					}
					source.AppendLine("}");
				}
				// Names not matched by the switch fall through to the base method, which throws
				// ArgumentException.
				source.AppendLine("return base.GetDescriptorPropertyNameForFieldName(element, fieldName);");
				source.AppendLine("}");
				source.AppendLine();
				source.AppendLine("public override string GetDescriptorFieldNameForPropertyName(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement element, string propertyName)");
				source.AppendLine("{");
				if (fieldNameRetrievalSource.Count > 0)
				{
					source.AppendLine("switch (propertyName)");
					source.AppendLine("{");
					foreach (string fieldNameRetrievalEntry in fieldNameRetrievalSource)
					{
						source.AppendLine(fieldNameRetrievalEntry);
					}
					source.AppendLine("}");
				}
				source.AppendLine("return base.GetDescriptorFieldNameForPropertyName(element, propertyName);");
				source.AppendLine("}");

				return source.ToString();
			}

			private static string CreateDomainClassSource(Type type, int classNumber, out string className)
			{
				// Non-public properties are included, so protected or private descriptor
				// properties are also listed.
				List<PropertyInfo> properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).ToList();
				// Only properties whose type is a descriptor type are treated as descriptor
				// properties. All properties are still scanned for change notifications.
				List<PropertyInfo> descriptorProperties = properties.Where(propertyInfo =>
																								 typeof(IBaseDescriptor).IsAssignableFrom(propertyInfo.PropertyType))
					.ToList();

				className = String.Format("DomainClass{0}", classNumber);
				StringBuilder source = new StringBuilder();
				// Each generated class derives from this type and overrides its virtual members.
				// Members that are not overridden keep their empty defaults.
				source.AppendFormat("public class {0} : torneTec.ZalmeRa.Entities.EntityFoundation.Core.DomainClassInfo", className);
				source.AppendLine("{");
				source.Append(CreateDescriptorSource(type, descriptorProperties));
				source.Append(CreateDescriptorPropertyNameSource(type, descriptorProperties));
				source.Append(CreatePropertyNameFieldNameSource(type, descriptorProperties));
				source.Append(CreatePropertyChangedDelegationInfomations(type, properties));
				source.Append(CreateNamedPropertyChangedSource(type, properties));
				source.Append(CreateHelpContextSource(type));
				source.Append(CreateDefaultImageSource(type));
				source.Append(CreateElementTypeNameSource(type));
				source.AppendLine("}");
				return source.ToString();
			}

			private static CompilerResults CreateDomainClasses(IEnumerable<string> sources, IEnumerable<Assembly> assemblies)
			{
				StringBuilder source = new StringBuilder();
				foreach (string sourceEntry in sources)
				{
					source.Append(sourceEntry);
				}
				Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
				CompilerParameters parameters = new CompilerParameters();

				parameters.GenerateExecutable = false;
				// The assembly is compiled in memory only, so nothing is written as an executable.
				parameters.GenerateInMemory = true;

				// Besides the scanned assemblies, the generated code names types from
				// System.Drawing, the WPF assemblies and OpenAccess, so those assemblies are added
				// explicitly.
				AddReferencedAssemblies(new List<Assembly>(assemblies)
																{
																	typeof(System.Drawing.Image).Assembly,
																	typeof(System.Windows.UIElement).Assembly,
																	typeof(System.Windows.Controls.Image).Assembly,
																	typeof(IInstanceCallbacks).Assembly
																}, parameters);

				return provider.CompileAssemblyFromSource(parameters, new string[] { source.ToString() });
			}

			private static void AddReferencedAssemblies(IEnumerable<Assembly> referencedAssemblies, CompilerParameters parameters)
			{
				Dictionary<string, string> assemblyPathDictionary = new Dictionary<string, string>();
				foreach (Assembly assemblyEntry in referencedAssemblies)
				{
					// Assemblies are keyed by simple name, so the first location found for a name
					// wins and later versions are ignored.
					if (!assemblyPathDictionary.ContainsKey(assemblyEntry.GetName().Name))
						assemblyPathDictionary.Add(assemblyEntry.GetName().Name, assemblyEntry.Location);

					foreach (AssemblyName item in assemblyEntry.GetReferencedAssemblies())
					{
						// The reflection-only load resolves a referenced assembly just to get its
						// file location, without running its code.
						Assembly assembly = Assembly.ReflectionOnlyLoad(item.FullName);
						if (!assemblyPathDictionary.ContainsKey(assembly.GetName().Name))
							assemblyPathDictionary.Add(assembly.GetName().Name, assembly.Location);
					}
				}

				parameters.ReferencedAssemblies.AddRange(assemblyPathDictionary.Values.ToArray());
			}

			#endregion
		}
		#endregion
	}
}
