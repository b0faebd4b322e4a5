namespace torneTec.ZalmeRa.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Relational;

	/// <summary>
	/// An automatically generated class that contains the mapping information for all persistent Classes in the assemblies it depends on.
	/// </summary>
	public class EntityFoundationMetadataSource : FluentMetadataSource
	{
		/// <summary>
		/// Called by the OpenAccessContext the first time a metadata-dependent operation is used.
		/// </summary>
		/// <returns>A list with <see cref="MappingConfiguration"/> elements.</returns>
		protected override IList<MappingConfiguration> PrepareMapping()
		{
			// Passing null makes the scan start from an empty dictionary; only the collected
			// configurations are returned, without their type names.
			return GetMapping(null).Values.ToList<MappingConfiguration>();
		}

		/// <summary>
		/// Prepares the meta-data that is used to determine how the .* assembly is mapped to the database.
		/// </summary>
		/// <returns><see cref="MetadataContainer"/></returns>
		protected override MetadataContainer CreateModel()
		{
			MetadataContainer mc = base.CreateModel();
			// The defaults are added after the base model is built, so they are present in the
			// container that is returned.
			AddDefaultTypeMappings(mc);
			return mc;
		}

		/// <summary>
		/// Gets the fluent mapping for <see cref="EntityFoundationMetadataSource"/> by searching for types implementing IFluentMappingConfiguration
		/// in the assembly itself.
		/// </summary>
		/// <param name="typeToMappingConfig">An already created Dictionary of type names mapped to its MappingConfiguration or null if non exists yet.</param>
		/// <returns>Returns a Dictionary of type names mapped to its MappingConfiguration.</returns>
		public static Dictionary<string, MappingConfiguration> GetMapping(Dictionary<string, MappingConfiguration> typeToMappingConfig)
		{
			typeToMappingConfig = GetMetaDataFromTypesInAssembly(typeToMappingConfig, typeof(EntityFoundationMetadataSource).Assembly);
			return typeToMappingConfig;
		}

		/// <summary>
		/// Returns a dictionary with mapping information in the form of type name versus mapping information.
		/// Mapping information is then extracted from every type that implements IFluentMappingConfiguration in the provided assembly.
		/// </summary>
		/// <param name="typeToMappingConfig">An already created Dictionary of type names mapped to its MappingConfiguration or null if non exists yet.</param>
		/// <param name="persistentAssembly">Assembly to search for types with the necessary method that extracts mapping.</param>
		/// <returns>An exentended version of the config, if provided, which has in addtion all the new config.</returns>
		public static Dictionary<string, MappingConfiguration> GetMetaDataFromTypesInAssembly(Dictionary<string, MappingConfiguration> typeToMappingConfig, Assembly persistentAssembly)
		{
			// A null dictionary is replaced by a new empty one, so callers may pass null to start
			// fresh; otherwise the given instance is filled and returned.
			if (typeToMappingConfig == null)
			{
				typeToMappingConfig = new Dictionary<string, MappingConfiguration>();
			}

			try
			{
				foreach (Type type in persistentAssembly.GetTypes())
				{
					// Only static non-public parameterless methods returning a
					// MappingConfiguration (or subtype) qualify; the first match per type is used,
					// so a second such method on the same type is ignored.
					MethodInfo method = type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
												.FirstOrDefault(m => typeof(MappingConfiguration).IsAssignableFrom(m.ReturnType) && m.GetParameters().Length == 0);
					if (method != null)
					{
						MappingConfiguration fluentMapping = method.Invoke(null, null) as MappingConfiguration;
						// An existing entry for the type's full name wins, so mappings already in
						// a passed-in dictionary are never replaced; a null result from the method
						// is skipped.
						if (fluentMapping != null && !typeToMappingConfig.ContainsKey(type.FullName))
						{
							typeToMappingConfig.Add(type.FullName, fluentMapping);
						}
					}
				}
			}
			catch (TypeLoadException)
			{
				// A type that cannot be loaded aborts the whole scan and the exception reaches the
				// caller unchanged; no partial result is returned.
				throw;
			}

			return typeToMappingConfig;
		}

		/// <summary>
		/// Add default type mappings to the mapping model.
		/// </summary>
		/// <param name="mc">The metadata container.</param>
		public static void AddDefaultTypeMappings(MetadataContainer mc)
		{
			// Entries are added to the container's default CLR map, so every string member without
			// its own column settings becomes nvarchar of length 256.
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(string).FullName, AdoType = Telerik.OpenAccess.OpenAccessType.Varchar, SqlType = "nvarchar", Length = 256, Scale = 0 });
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(char).FullName, AdoType = Telerik.OpenAccess.OpenAccessType.Char, SqlType = "nchar", Length = 100, Scale = 0 });
			// Length 0 goes with varbinary(max), which needs no fixed size.
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(byte[]).FullName, AdoType = Telerik.OpenAccess.OpenAccessType.Blob, SqlType = "varbinary(max)", Length = 0, Scale = 0 });
			// Here Length 7 is carried as the datetime2 fractional-second precision rather than a
			// character count.
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(DateTime).FullName, AdoType = Telerik.OpenAccess.OpenAccessType.TimeStamp, SqlType = "datetime2", Length = 7, Scale = 0 });
			// The nullable date entry sets no ADO type and uses ToString() for its name, unlike
			// the FullName used by the entries above it.
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(Nullable<DateTime>).ToString(), SqlType = "datetime2", Length = 0, Scale = 0 });
			mc.DefaultMapping.ClrMap.Add(new DefaultTypeMapping() { ClrType = typeof(byte).ToString(), AdoType = Telerik.OpenAccess.OpenAccessType.TinyInt, SqlType = "tinyint", Length = 0, Scale = 0 });
		}
	}
}
