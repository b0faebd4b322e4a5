namespace torneTec.ZalmeRa.Core
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Reflection;

  /// <summary>
  /// Argument checks.
  /// </summary>
  public static class DoAssert
  {
    /// <summary>
    /// Throws <see cref="ArgumentNullException"/> if the argument is null.
    /// </summary>
    public static void IfArgumentNull(object argument, string name)
    {
      if (argument == null)
      {
        throw new ArgumentNullException(name);
      }
    }
  }

  /// <summary>
  /// Guards the access of the user to the model.
  /// </summary>
  public static class UserTransactionManager
  {
    /// <summary>Gets or sets a value indicating whether the model may be read.</summary>
    public static bool CanRead { get; set; } = true;

    /// <summary>Gets or sets a value indicating whether the model may be changed.</summary>
    public static bool CanWrite { get; set; } = true;

    /// <summary>
    /// Throws if the model may not be read.
    /// </summary>
    public static void CheckRead()
    {
      if (!CanRead)
      {
        throw new InvalidOperationException("The model may not be read now.");
      }
    }

    /// <summary>
    /// Throws if the model may not be changed.
    /// </summary>
    public static void CheckWrite()
    {
      CheckRead();
      if (!CanWrite)
      {
        throw new InvalidOperationException("The model may not be changed now.");
      }
    }
  }

  /// <summary>
  /// The environment the program runs in.
  /// </summary>
  public interface IEnvironmentManager
  {
    /// <summary>Gets the writable folder for the program's own data.</summary>
    string ApplicationProgramData { get; }

    /// <summary>Gets the technical version.</summary>
    string LongTechnicalVersion { get; }

    /// <summary>Gets the build version.</summary>
    string BuildVersionString { get; }
  }

  /// <summary>
  /// Registry of the program's services. Without a registration, an <see cref="IEnvironmentManager"/>
  /// whose program-data folder lies in the user's local application data is given.
  /// </summary>
  public static class ServiceProvider
  {
    private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

    /// <summary>
    /// Registers a service.
    /// </summary>
    public static void RegisterService<T>(T service) where T : class
    {
      lock (services)
      {
        services[typeof(T)] = service;
      }
    }

    /// <summary>
    /// Returns the service, or null if there is none.
    /// </summary>
    public static T TryGetService<T>() where T : class
    {
      lock (services)
      {
        if (!services.TryGetValue(typeof(T), out object service) && typeof(T) == typeof(IEnvironmentManager))
        {
          service = new DefaultEnvironmentManager();
          services[typeof(T)] = service;
        }

        return service as T;
      }
    }

    private sealed class DefaultEnvironmentManager : IEnvironmentManager
    {
      internal DefaultEnvironmentManager()
      {
        var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        try
        {
          if (!Path.IsPathRooted(root))
          {
            throw new IOException("No user data folder.");
          }

          ApplicationProgramData = Directory.CreateDirectory(Path.Combine(root, "torneTec", "ZalmeRa")).FullName;
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
        {
          // No writable user folder: the temporary folder is used.
          ApplicationProgramData = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "torneTec", "ZalmeRa")).FullName;
        }

        var assembly = typeof(ServiceProvider).Assembly;
        LongTechnicalVersion = assembly.GetName().Version?.ToString() ?? "0.0.0.0";
        BuildVersionString = assembly.ManifestModule.ModuleVersionId.ToString("N");
      }

      public string ApplicationProgramData { get; }

      public string LongTechnicalVersion { get; }

      public string BuildVersionString { get; }
    }
  }

  /// <summary>
  /// Loads assemblies.
  /// </summary>
  public static class AssemblyLoader
  {
    /// <summary>Loads an assembly from its image.</summary>
    public static Assembly LoadFromBytes(byte[] image)
    {
      return Assembly.Load(image);
    }

    /// <summary>Loads an assembly from a file.</summary>
    public static Assembly LoadFromFile(string path)
    {
      return Assembly.LoadFrom(path);
    }
  }

  /// <summary>
  /// File helpers.
  /// </summary>
  public static class FileHelper
  {
    /// <summary>
    /// Throws if the path is empty or holds characters not allowed in a path.
    /// </summary>
    public static void ValidatePath(string path)
    {
      if (string.IsNullOrWhiteSpace(path))
      {
        throw new ArgumentException("The path is empty.", nameof(path));
      }

      if (path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
      {
        throw new ArgumentException("The path holds invalid characters: " + path, nameof(path));
      }
    }
  }

  /// <summary>
  /// A place in the help.
  /// </summary>
  public interface IHelpContext
  {
    /// <summary>Gets the main module.</summary>
    int MainModul { get; }

    /// <summary>Gets the sub module.</summary>
    int SubModul { get; }

    /// <summary>Gets the context id.</summary>
    int ContextId { get; }
  }

  /// <summary>
  /// Creates help contexts.
  /// </summary>
  public static class HelpManager
  {
    /// <summary>
    /// Creates the help context of the given ids.
    /// </summary>
    public static IHelpContext CreateHelpContext(int mainModul, int subModul, int contextId)
    {
      return new HelpContext(mainModul, subModul, contextId);
    }

    private sealed class HelpContext : IHelpContext
    {
      internal HelpContext(int mainModul, int subModul, int contextId)
      {
        MainModul = mainModul;
        SubModul = subModul;
        ContextId = contextId;
      }

      public int MainModul { get; }

      public int SubModul { get; }

      public int ContextId { get; }
    }
  }
}
