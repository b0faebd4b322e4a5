/*
 * Produces one DomainClassInfo object for each concrete, non-generic BaseElement type in the given
 * assemblies that has no existing info. It generates C# source per type, compiles all of it with
 * Roslyn into one in-memory assembly and creates the generated classes by name. With caching on,
 * the compiled bytes and a gzipped map from generated class name to domain type are kept in the
 * program-data folder, under a name built from version, build and a hash of the assembly set. A
 * cached pair is reused unless it is older than any input assembly or fails to load; in that case
 * it is deleted and rebuilt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;

using torneTec.ZalmeRa.DomainModel.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    static class DomainClassGenerator
    {
        /// <summary>
        /// Returns only the new infos, keyed by domain type. classNames is filled either from the
        /// cache dictionary or during source generation, and then drives instantiation, so both
        /// paths end in the same step.
        /// </summary>
        internal static IEnumerable<KeyValuePair<Type, DomainClassInfo>> GenerateDomainClasses(DomainClassCreationOptions options)
        {
            Assembly domainClassInfoAssembly = null;

            IDictionary<String, Type> classNames = new Dictionary<string, Type>();

            var result = new Dictionary<Type, DomainClassInfo>();

            string fileNameBase = "torneTec.ZalmeRa.DomainClassInfo";
            // The stem reads base_version_build_key, where the key is twelve hex digits; a change
            // of version, build or assembly set gives different file names, so a pair built for
            // other inputs is not picked up by name.
            string cacheFileStem = DetermineFileName(fileNameBase) + "_" + DetermineAssembliesKey(options.Assemblies);
            string subDirectory = DetermineDirectory();
            var cachePathAssembly = System.IO.Path.Combine(subDirectory, cacheFileStem + ".dll");
            var cachePathDictionary = System.IO.Path.Combine(subDirectory, cacheFileStem + ".dict");

            // TryLoadExisting returns null and leaves classNames empty on any failure, which falls
            // through to generation below.
            if (CanLoadExisting(options, cachePathAssembly, cachePathDictionary))
            {
                domainClassInfoAssembly = TryLoadExisting(cachePathDictionary, cachePathAssembly, classNames);
            }

            if (domainClassInfoAssembly == null)
            {
                var assemblyBytes = GenerateNewDomainClassInfoAssembly(options, classNames);
                domainClassInfoAssembly = AssemblyLoader.LoadFromBytes(assemblyBytes);

                // Deletes the old files of every version, build and assembly set that share the
                // base name before writing the new pair, so the folder keeps only the current
                // pair; deletion errors are ignored and write errors are reported, and neither
                // stops the run.
                if (options.UseCache)
                {
                    DeleteOldCacheFiles(subDirectory, fileNameBase);
                    SaveGeneratedResultsToCacheFiles(assemblyBytes, cachePathAssembly, classNames, cachePathDictionary);
                }
            }

            // instantiate classes
            InstantiateDomainClassInfoFromAssembly(options, classNames, domainClassInfoAssembly, result);

            return result;
        }

        /// <summary>
        /// Walks every type of every assembly. The running count of sources is passed in, so
        /// successive calls get 0, 1, 2 and so on, and the generator returns the class name later
        /// used to create the instance.
        /// </summary>
        static Byte[] GenerateNewDomainClassInfoAssembly(DomainClassCreationOptions options,
            IDictionary<string, Type> classNames)
        {
            var sources = new List<string>();
            foreach (var assembly in options.Assemblies)
            {
                var types = assembly.GetTypes();
                foreach (var type in types)
                {
                    // skip existing classes
                    if (!options.ExistingDomainClassInfos.ContainsKey(type) && typeof(BaseElement).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters)
                    {
                        string className;
                        var source = DomainClassSourceGenerator.CreateDomainClassSource(type, sources.Count, out className);
                        sources.Add(source);
                        // Dictionary.Add throws ArgumentException if two types produce the same
                        // class name.
                        classNames.Add(className, type);
                    }
                }
            }

            return CompileDomainClasses(sources, options.Assemblies);
        }

        /// <summary>
        /// Looks up each generated class by its full name in the compiled or cached assembly.
        /// </summary>
        static void InstantiateDomainClassInfoFromAssembly(DomainClassCreationOptions options, IDictionary<string, Type> classNames, Assembly domainClassInfoAssembly, Dictionary<Type, DomainClassInfo> result)
        {
            foreach (var className in classNames)
            {
                // This second filter matters on the cache path, where the stored dictionary may
                // name types that have since been added to ExistingDomainClassInfos.
                if (!options.ExistingDomainClassInfos.ContainsKey(className.Value))
                {
                    // CreateInstance returns null when no type of that name exists, and the
                    // as-cast yields null for a class that does not derive from DomainClassInfo;
                    // both cases end in the exception.
                    var inst = domainClassInfoAssembly.CreateInstance(className.Key) as DomainClassInfo;
                    if (inst == null)
                        throw new Exception("Could not create instance of DomainClassInfo class '" + className.Key + "'.");
                    result.Add(className.Value, inst);
                }
            }
        }

        /// <summary>
        /// Stores the assembly bytes unchanged and the class-name map with each type as its
        /// assembly-qualified name, so TryLoadExisting can resolve the types with Type.GetType. Any
        /// exception is reported as a caching message and swallowed, and the current run goes on
        /// with its in-memory assembly.
        /// </summary>
        static void SaveGeneratedResultsToCacheFiles(Byte[] assemblyBytes, string assemblyPath, IDictionary<string, Type> classNames, string dictionaryPath)
        {
            try
            {
                File.WriteAllBytes(assemblyPath, assemblyBytes);

                var dictForSerialization = classNames.ToDictionary(pair => pair.Key, pair => pair.Value.AssemblyQualifiedName);

                Directory.CreateDirectory(Path.GetDirectoryName(dictionaryPath));
                using (var outputStream = new FileStream(dictionaryPath, FileMode.Create, FileAccess.ReadWrite))
                using (var zipped = new GZipStream(outputStream, CompressionLevel.Fastest))
                {
                    // FileMode.Create truncates an earlier dictionary; the inner GZip stream is
                    // disposed first, which flushes the compressed data into the file.
                    new DataContractSerializer(typeof(Dictionary<string, string>)).WriteObject(zipped, dictForSerialization);
                }
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.DomainClassInfoCachingFailMessage(ex.Message, ex.ToString()).Submit();
            }
        }

        /// <summary>
        /// Matches files that start with the base name in the top folder only, deletes only the
        /// .dll and .dict ones, and ignores errors both in listing and in each deletion.
        /// </summary>
        static void DeleteOldCacheFiles(string directory, string fileNameBase)
        {
            try
            {
                var filePaths = Directory.GetFiles(directory, fileNameBase + "*", SearchOption.TopDirectoryOnly);
                foreach (var file in filePaths)
                {
                    if (file.EndsWith(".dll") || file.EndsWith(".dict"))
                    {
                        TryDelete(file);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The cache folder is the ApplicationProgramData path of the environment manager service.
        /// </summary>
        static string DetermineDirectory()
        {
            var environmentManager = ServiceProvider.TryGetService<IEnvironmentManager>();
            return environmentManager.ApplicationProgramData;
        }

        /// <summary>
        /// A short key of the assembly set, so that caches of different sets are not mixed up.
        /// </summary>
        static string DetermineAssembliesKey(IEnumerable<Assembly> assemblies)
        {
            // The names are sorted ordinally before joining, so the key does not depend on the
            // order in which the assemblies are enumerated.
            var names = string.Join("|", assemblies.Select(a => a.FullName).OrderBy(n => n, StringComparer.Ordinal));
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                // Only the first six hash bytes are kept; BitConverter writes them as
                // dash-separated pairs such as AB-12, and removing the dashes leaves twelve
                // upper-case hex characters.
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(names)), 0, 6).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Appends the long technical version and the build string, giving base_version_build.
        /// </summary>
        static string DetermineFileName(string fileNameBase)
        {
            var environmentManager = ServiceProvider.TryGetService<IEnvironmentManager>();
            var longTechnicalVersion = environmentManager.LongTechnicalVersion;
            var build = environmentManager.BuildVersionString;
            var fileName = $"{fileNameBase}_{longTechnicalVersion}_{build}";
            return fileName;
        }

        /// <summary>
        /// Fills classNames from the cache. On any exception it reports the failure, clears the
        /// partly filled map, deletes both cache files and returns null, so the caller rebuilds.
        /// </summary>
        static Assembly TryLoadExisting(string dictionaryPath, string assemblyPath, IDictionary<string, Type> classNames)
        {
            Assembly domainClasses;

            try
            {
                Dictionary<string, string> dictFromCache;
                using (var inputStream = new FileStream(dictionaryPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var zipped = new GZipStream(inputStream, CompressionMode.Decompress))
                {
                    dictFromCache = (Dictionary<string, string>)new DataContractSerializer(typeof(Dictionary<string, string>)).ReadObject(zipped);
                }

                domainClasses = AssemblyLoader.LoadFromFile(assemblyPath);

                foreach (var pair in dictFromCache)
                {
                    // Type.GetType throws for a name it cannot resolve, so such an entry leads to
                    // a rebuild.
                    classNames.Add(pair.Key, Type.GetType(pair.Value, true));
                }
            }
            catch (Exception ex)
            {
                EntityFoundationMessages.DomainClassInfoCachingFailMessage(ex.Message, ex.ToString()).Submit();

                domainClasses = null;
                // Clearing is needed because entries added before the failing one would otherwise
                // clash with the names added during regeneration.
                classNames.Clear();

                TryDelete(dictionaryPath);
                TryDelete(assemblyPath);
            }
            return domainClasses;
        }

        /// <summary>
        /// Evaluates in order: with caching off no file is touched, and the date check runs only
        /// when both files exist.
        /// </summary>
        static bool CanLoadExisting(DomainClassCreationOptions options, string assemblyPath, string dictionaryPath)
        {
            return options.UseCache && File.Exists(assemblyPath) && File.Exists(dictionaryPath) && !IsOutdated(assemblyPath, options.Assemblies);
        }

        /// <summary>
        /// Compares last-write times in UTC: the cache is outdated if any input assembly file was
        /// written after the cached assembly, and equal times count as current. Example: a cache
        /// written at 10:00 and an assembly rebuilt at 10:05 give a difference of minus five
        /// minutes, so the method returns true.
        /// </summary>
        static bool IsOutdated(string generatedFile, IEnumerable<Assembly> assemblies)
        {
            FileHelper.ValidatePath(generatedFile);

            var generatedDate = new FileInfo(generatedFile).LastWriteTimeUtc;
            foreach (var assembly in assemblies)
            {
                var assemblyDate = new FileInfo(assembly.Location).LastWriteTimeUtc;
                if (generatedDate.Subtract(assemblyDate) < TimeSpan.Zero)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes on a best-effort basis and ignores any exception.
        /// </summary>
        static void TryDelete(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Concatenates all generated sources into one syntax tree and compiles it into an
        /// in-memory DLL, in release mode with overflow checks. On failure it throws
        /// ApplicationException with the resource message plus every error and every warning
        /// treated as an error.
        /// </summary>
        static Byte[] CompileDomainClasses(IEnumerable<string> sources, IEnumerable<Assembly> assemblies)
        {
            var allSource = new StringBuilder();
            foreach (var source in sources)
            {
                allSource.Append(source);
            }

            // References are created from file paths, so only assemblies with a location on disk
            // can be referenced.
            var references = GetReferencedAssemblies(assemblies).Select(p => MetadataReference.CreateFromFile(p));

            var syntaxTree = CSharpSyntaxTree.ParseText(allSource.ToString());

            var options = new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary)
                .WithOverflowChecks(true)
                .WithOptimizationLevel(OptimizationLevel.Release);

            // A new GUID in the name gives each compilation a distinct assembly identity.
            var compilation = CSharpCompilation.Create(
                "torneTec.ZalmeRa.DomainClasses_" + Guid.NewGuid(),
                new SyntaxTree[]
                {
                    syntaxTree
                },
                references,
                options);

            using (var ms = new MemoryStream())
            {
                var result = compilation.Emit(ms);
                if (!result.Success)
                {
                    var sb = new StringBuilder();
                    sb.AppendFormat(Properties.EntityFoundationProperties.EntityFoundationResources.Error_CouldNotCreateDomainClasses);
                    sb.AppendLine();
                    var failures = result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error || d.IsWarningAsError);
                    foreach (var failure in failures)
                    {
                        sb.AppendLine(failure.ToString());
                    }

                    throw new ApplicationException(sb.ToString());
                }

                // The same bytes are loaded and, with caching on, written to the cache file.
                return ms.ToArray();
            }

        }

        /// <summary>
        /// Collects file paths for the domain assemblies, a fixed set of framework assemblies (core
        /// library, XML, drawing and WPF) and the direct references of each. Paths are keyed by
        /// simple name, so the first path found for a name wins; references of references are not
        /// followed.
        /// </summary>
        public static string[] GetReferencedAssemblies(IEnumerable<Assembly> domainModelAssemblies)
        {
            var assemblies = new List<Assembly>(domainModelAssemblies) { typeof(object).Assembly };
            assemblies.Add(typeof(System.Xml.XmlDocument).Assembly);
            assemblies.Add(typeof(System.Drawing.Image).Assembly);
            assemblies.Add(typeof(System.Windows.UIElement).Assembly);
            assemblies.Add(typeof(System.Windows.Controls.Image).Assembly);
            Dictionary<string, string> assemblyNameToPath = new Dictionary<string, string>();
            foreach (var assembly in assemblies)
            {
                // add top assembly
                if (!assemblyNameToPath.ContainsKey(assembly.GetName().Name) && !string.IsNullOrEmpty(assembly.Location))
                {
                    assemblyNameToPath.Add(assembly.GetName().Name, assembly.Location);
                }

                // add all referenced assemblies
                foreach (var assem in assembly.GetReferencedAssemblies())
                {
                    // Loads each referenced assembly to get its location; one that cannot be
                    // loaded, or that has no file, is left out.
                    Assembly asm;
                    try
                    {
                        asm = Assembly.Load(assem);
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    // Assemblies with an empty Location, such as ones loaded from bytes, are left
                    // out because no file reference can be made for them.
                    if (!assemblyNameToPath.ContainsKey(asm.GetName().Name) && !string.IsNullOrEmpty(asm.Location))
                    {
                        assemblyNameToPath.Add(asm.GetName().Name, asm.Location);
                    }
                }
            }


            return assemblyNameToPath.Values.ToArray();
        }
    }
}
