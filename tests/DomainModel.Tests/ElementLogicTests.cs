/*
 * Exercises element-level rules of the domain model with xUnit tests. Most tests open a disposable
 * Project, load the shared package fragment through TestModel.Load and pick an element by type
 * with Element<T>, then check one rule: category validation, the description shortcut, custom
 * attributes stored as admin-data SDs, source-file stamps, re-reading an SDG class, filter
 * compatibility, instance-ref equality, or moves between AUTOSAR roots. Several tests check the
 * result by writing the model with TestModel.Write and parsing the XML. The class-info tests work
 * on the assembly's reflection data instead. The cache test swaps the registered
 * IEnvironmentManager for a temp folder and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.EcuConfigurationHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class ElementLogicTests
  {
    /// <summary>
    /// Shared fixture package P. It holds a collection with an EN and a FOR-ALL description and two
    /// empty instance refs, and a build action manifest. It also holds an ACL object set whose
    /// first engineering object has category FOO and whose two objects have the labels Main and
    /// MAIN. Last comes an SDG definition whose class Part lists Level, Mode and Target in that
    /// order.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS>" +
      "<COLLECTION><SHORT-NAME>Coll</SHORT-NAME><DESC><L-2 L=\"EN\">English</L-2><L-2 L=\"FOR-ALL\">All</L-2></DESC>" +
      "<SOURCE-INSTANCE-IREFS><SOURCE-INSTANCE-IREF/><SOURCE-INSTANCE-IREF/></SOURCE-INSTANCE-IREFS></COLLECTION>" +
      "<BUILD-ACTION-MANIFEST><SHORT-NAME>Bam</SHORT-NAME></BUILD-ACTION-MANIFEST>" +
      "<ACL-OBJECT-SET><SHORT-NAME>Acl</SHORT-NAME><ENGINEERING-OBJECTS><ENGINEERING-OBJECT><SHORT-LABEL>Main</SHORT-LABEL><CATEGORY>FOO</CATEGORY>" +
      "</ENGINEERING-OBJECT><ENGINEERING-OBJECT><SHORT-LABEL>MAIN</SHORT-LABEL></ENGINEERING-OBJECT></ENGINEERING-OBJECTS></ACL-OBJECT-SET>" +
      "<SDG-DEF><SHORT-NAME>Defs</SHORT-NAME><SDG-CLASSES><SDG-CLASS><SHORT-NAME>Part</SHORT-NAME><ATTRIBUTES>" +
      "<SDG-PRIMITIVE-ATTRIBUTE><SHORT-NAME>Level</SHORT-NAME></SDG-PRIMITIVE-ATTRIBUTE>" +
      "<SDG-PRIMITIVE-ATTRIBUTE><SHORT-NAME>Mode</SHORT-NAME></SDG-PRIMITIVE-ATTRIBUTE>" +
      "<SDG-FOREIGN-REFERENCE><SHORT-NAME>Target</SHORT-NAME></SDG-FOREIGN-REFERENCE>" +
      "</ATTRIBUTES></SDG-CLASS></SDG-CLASSES></SDG-DEF>" +
      "</ELEMENTS></AR-PACKAGE>";

    /// <summary>
    /// Returns the single element of type T in the root's single package. Single throws unless
    /// there is exactly one package and exactly one matching element, so each type used with this
    /// helper must occur once in the fixture.
    /// </summary>
    private static T Element<T>(IAutosar root)
    {
      return root.ArPackages.Single().Elements.OfType<T>().Single();
    }

    [Fact]
    public void CategoryOutsideTheValidCategoriesIsRefused()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        // First() is the object labelled Main, whose loaded category FOO is not in its list of
        // valid categories.
        var engineeringObject = (AutosarEngineeringObject)Element<IAclObjectSet>(root).EngineeringObjects.First();

        // The check result carries both an exception and a message. The first message parameter is
        // the refused value and the second is the comma-separated list of valid categories.
        ElementCheckResult result = engineeringObject.CheckCategory();
        Assert.IsType<InvalidCategoryException>(result.Exception);
        Assert.Equal(1101, result.Message.Id);
        Assert.Equal(new[] { "FOO", "SWSRC, SWHDR, SWLIB, SWOBJ, OTHER" }, result.Message.Parameters.Select(p => p.Text));
        // A value from that list passes the same validation through TrySetCategory.
        Assert.True(engineeringObject.TrySetCategory("SWHDR").IsValid);

        // An identifiable without a list of valid categories takes any category.
        var collection = (Identifiable)Element<ICollection>(root);
        Assert.True(collection.TrySetCategory("ANY").IsValid);
        Assert.Equal("ANY", collection.Category.Value);
      }
    }

    [Fact]
    public void DescriptionShortcutEditsTheParagraphForAllLanguages()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var collection = (Identifiable)Element<ICollection>(root);
        // With both an EN and a FOR-ALL paragraph present, the shortcut reads the FOR-ALL text,
        // not the first paragraph.
        Assert.Equal("All", collection.SdDescription.Value);

        collection.SdDescription.Set("Changed");
        // Setting the shortcut rewrites only the FOR-ALL paragraph; the written DESC keeps the EN
        // paragraph unchanged and first.
        XElement desc = XElement.Parse(TestModel.Write(root)).Descendants(XName.Get("DESC", TestModel.Namespace)).Single();
        Assert.Equal(new[] { "EN:English", "FOR-ALL:Changed" }, desc.Elements().Select(l2 => (string)l2.Attribute("L") + ":" + l2.Value));

        // An empty string removes the FOR-ALL paragraph, so the shortcut falls back to the
        // remaining EN text and only one L-2 is left.
        collection.SdDescription.Set(string.Empty);
        Assert.Equal("English", collection.SdDescription.Value);
        Assert.Single(collection.Desc.Value.L2);
      }
    }

    /// <summary>
    /// Each row adds two file URIs to the FOO object whose extensions map to the same category,
    /// letter case included (util.CPP counts as source). The null row mixes a source and a header,
    /// so no category is chosen.
    /// </summary>
    [Theory]
    [InlineData("SWSRC", "main.c", "util.CPP")]
    [InlineData("SWHDR", "main.h", "util.hpp")]
    [InlineData("SWLIB", "base.a", "util.lib")]
    [InlineData("SWOBJ", "main.o", "util.obj")]
    [InlineData("OTHER", "readme.txt", "main.cs")]
    [InlineData(null, "main.c", "main.h")]
    public void AutoCategoryFollowsTheFileExtensions(string category, string firstFile, string secondFile)
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        // First() is the object with category FOO; the ambiguous row expects that value to
        // survive.
        var engineeringObject = (AutosarEngineeringObject)Element<IAclObjectSet>(root).EngineeringObjects.First();
        engineeringObject.EngineeringObjectFileUris.Add(firstFile);
        engineeringObject.EngineeringObjectFileUris.Add(secondFile);

        ElementCheckResult result = engineeringObject.SetAutoCategory();

        // A null expected category marks the ambiguous row: the result is invalid and the loaded
        // FOO stays.
        Assert.Equal(category != null, result.IsValid);
        Assert.Equal(category ?? "FOO", engineeringObject.Category.Value);
        if (category == null)
        {
          Assert.IsType<AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionException>(result.Exception);
        }
      }
    }

    [Fact]
    public void EngineeringObjectFilesAreUniqueAndFoundByTheShortLabel()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var engineeringObjects = Element<IAclObjectSet>(root).EngineeringObjects.Cast<AutosarEngineeringObject>().ToList();
        // The URI list is a descriptor that validates its own additions.
        IPrimitiveListDescriptor<string> files = engineeringObjects[0].EngineeringObjectFileUris;
        files.Add("file:///doc/readme.txt");
        files.Add("file:///src/main");

        // TryAdd reports instead of throwing: an existing URI gives DuplicateNameException and a
        // whitespace-only one gives NameEmptyException. Neither is added, as the later list
        // comparison shows.
        Assert.IsType<System.Data.DuplicateNameException>(files.TryAdd("file:///src/main").Exception);
        Assert.IsType<NameEmptyException>(files.TryAdd(" ").Exception);
        // The update replaces the entry where it stands, so notes.txt keeps the first position.
        Assert.True(engineeringObjects[0].UpdateEngineeringObjectFileUri("file:///doc/readme.txt", "file:///doc/notes.txt").IsValid);
        Assert.Equal(new[] { "file:///doc/notes.txt", "file:///src/main" }, files);
        Assert.Equal("file:///src/main", engineeringObjects[0].GetFileUri());
        // The lookup returns the other object, labelled MAIN, and leaves out the object it is
        // called on; the two labels differ only in letter case.
        Assert.Same(engineeringObjects[1], engineeringObjects[0].DetermineAutosarEngineeringObjectsWithSameShortLabel().Single());
      }
    }

    [Fact]
    public void CustomAttributesAreKeptAsSdgsOfTheAdminData()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var collection = Element<ICollection>(root);
        // Counts CollectionChanged events of the string attribute list for the edit below.
        int changes = 0;
        ((INotifyCollectionChanged)collection.CustomStringAttributes).CollectionChanged += (sender, e) => changes++;

        // String and file attributes live in separate lists but are both stored as SDs of the
        // admin data. The written order groups them by kind, string SDs first, although Spec was
        // added between Owner and Reviewer.
        collection.CustomStringAttributes.Add(new CustomStringAttribute("Owner", "Team A"));
        collection.CustomFileAttributes.Add(new CustomFileAttribute("Spec", "file:///spec.pdf"));
        collection.CustomStringAttributes.Add(new CustomStringAttribute("Reviewer", "Team B"));

        Assert.Equal(new[] { "Owner", "Reviewer" }, collection.CustomStringAttributes.Select(a => a.Name));
        Assert.Equal("file:///spec.pdf", collection.CustomFileAttributes.Single().FileAttributeValue);
        Assert.Equal(new[] { "edve:taggedStringValue/Owner=Team A", "edve:taggedStringValue/Reviewer=Team B", "edve:taggedFileUri/Spec=file:///spec.pdf" }, WrittenSds(root));

        // The list follows the SDs it is calculated from.
        changes = 0;
        // Edits the first SD of the first SDG directly, bypassing the attribute list; the list
        // raises CollectionChanged and the Owner entry now reads Team C.
        collection.AdminData.Value.Sdgs.First().SdgContents.Value.Sd.First().Value.Set("Team C");
        Assert.True(changes > 0);
        // Remove matches the entry by name and value, so it must be given with the new value Team
        // C; its SD then disappears from the written file.
        Assert.True(collection.CustomStringAttributes.Remove(new CustomStringAttribute("Owner", "Team C")));
        Assert.Equal(new[] { "edve:taggedStringValue/Reviewer=Team B", "edve:taggedFileUri/Spec=file:///spec.pdf" }, WrittenSds(root));
        // A 4001-character name is refused, and so is a name containing a space.
        Assert.False(collection.CustomStringAttributes.TryAdd(new CustomStringAttribute(new string('n', 4001), "x")).IsValid);
        Assert.False(((Identifiable)collection).IsValidNameForCustomAttribute("two words").IsValid);
      }
    }

    /// <summary>
    /// Writes the model and lists each SD as parent-SDG-GID/SD-GID=value in document order, so
    /// tests can compare admin data as it would be saved.
    /// </summary>
    private static IEnumerable<string> WrittenSds(IAutosar root)
    {
      XNamespace ns = TestModel.Namespace;
      return XElement.Parse(TestModel.Write(root)).Descendants(ns + "SD")
        .Select(sd => (string)sd.Parent.Attribute("GID") + "/" + (string)sd.Attribute("GID") + "=" + sd.Value).ToList();
    }

    /// <summary>
    /// Runs for a collection and for a build action manifest, both of which implement
    /// IBuildActionManifestFileDependent.
    /// </summary>
    [Theory]
    [InlineData("Coll")]
    [InlineData("Bam")]
    public void SourceFileStampIsKeptInTheAdminData(string name)
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var element = (IBuildActionManifestFileDependent)root.ArPackages.Single().Elements.Single(e => e.ShortName.Value == name);
        string path, hash;
        // Before any stamp is set, the getter returns false.
        Assert.False(element.GetSourceFile(out path, out hash));

        // The second call replaces the first stamp instead of adding one. A single
        // BAMF_SOURCE_FILE SDG remains, with PATH then HASH SDs holding the last values.
        element.SetSourceFile("src/a.arxml", "01AB");
        element.SetSourceFile("src/b.arxml", "02CD");

        Assert.True(element.GetSourceFile(out path, out hash));
        Assert.Equal(("src/b.arxml", "02CD"), (path, hash));
        ISdg sdg = element.AdminData.Value.Sdgs.Single();
        Assert.Equal("BAMF_SOURCE_FILE", sdg.Gid.Value);
        Assert.Equal(new[] { "PATH", "HASH" }, sdg.SdgContents.Value.Sd.Select(sd => sd.Gid.Value));
      }
    }

    [Fact]
    public void SdgClassAttributesAreMatchedByShortNameWhenReadAgain()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        // The class comes from the fixture with the three attributes Level, Mode and Target;
        // Last() is Target.
        var sdgClass = (SdgClass)Element<ISdgDef>(root).SdgClasses.Single();
        ISdgAttribute target = sdgClass.Attributes.Last();
        // Six attribute types can be created in this list, and a newly added SdgReference is named
        // SdgReference by default.
        Assert.Equal(6, sdgClass.Attributes.CreateableTypes.Count());
        Assert.Equal("SdgReference", sdgClass.Attributes.AddNewSdgReference().ShortName.Value);

        XNamespace ns = TestModel.Namespace;
        // The XML lists Target, then Level as an SDG-REFERENCE; Mode and the reference added above
        // are absent.
        var node = new XElement(ns + "SDG-CLASS", new XElement(ns + "SHORT-NAME", "Part"), new XElement(ns + "ATTRIBUTES",
          new XElement(ns + "SDG-FOREIGN-REFERENCE", new XElement(ns + "SHORT-NAME", "Target")),
          new XElement(ns + "SDG-REFERENCE", new XElement(ns + "SHORT-NAME", "Level"))));
        // The touched flags are cleared before the read; afterwards only the attributes named in
        // the XML remain.
        sdgClass.ClearTouchedByXmlRead();
        // The read takes a ref element counter, which starts here at zero.
        uint atElement = 0;
        sdgClass.ReadFromXml(node, ref atElement, new XmlReadProtocol(), true);

        Assert.Equal(new[] { "Target", "Level" }, sdgClass.Attributes.Select(a => a.ShortName.Value));
        // Target is matched by short name and the same object is kept, now in first place. Level
        // changed from a primitive attribute to a reference, so an SdgReference object takes its
        // place.
        Assert.Same(target, sdgClass.Attributes.First());
        Assert.IsType<SdgReference>(sdgClass.Attributes.Last());
      }
    }

    /// <summary>
    /// Two NEW_IS_WITHIN filters with Max 20 match; raising the right Max to 21 makes them
    /// incompatible.
    /// </summary>
    [Theory]
    [InlineData(20L, true)]
    [InlineData(21L, false)]
    public void DataFiltersAreCompatibleOnlyWithEqualSettings(long rightMax, bool compatible)
    {
      using (var project = new Project())
      {
        var owner = (BaseElement)TestModel.Load(project, Packages).ArPackages.Single();
        var left = new DataFilter(owner);
        var right = new DataFilter(owner);
        left.DataFilterType.Set(DataFilterTypeEnum.NEW_IS_WITHIN);
        right.DataFilterType.Set(DataFilterTypeEnum.NEW_IS_WITHIN);
        left.Max.Set(20);
        right.Max.Set(rightMax);
        // The list starts with one message so the test can see what CheckCompatible appends: an
        // incompatible pair adds one message and a compatible pair adds none.
        var messages = new List<RawMessage> { RawMessage.CreateMessage("Test", 1, 1, 1, Severity.Information) };

        Assert.Equal(compatible, left.CheckCompatible(right, messages));
        Assert.Equal(compatible ? 1 : 2, messages.Count);
        // A null message list is accepted and gives the same answer.
        Assert.Equal(compatible, left.CheckCompatible(right, null));
      }
    }

    [Fact]
    public void InstanceRefsAreEqualWhenTargetAndContextsAgree()
    {
      using (var project = new Project())
      {
        // The fixture's two SOURCE-INSTANCE-IREF elements are both empty.
        var irefs = ((Collection)Element<ICollection>(TestModel.Load(project, Packages))).SourceInstanceIrefs.Cast<AnyInstanceRef>().ToList();
        // The two empty refs compare equal, while comparing a ref with itself or with null gives
        // false.
        Assert.True(irefs[0].SplitkeyEquals(irefs[1]));
        Assert.False(irefs[0].SplitkeyEquals(irefs[0]));
        Assert.False(irefs[0].SplitkeyEquals(null));

        // No element class of the tree can be the target of an instance ref: the contexts are compared as unresolved paths.
        Assert.True(AnyInstanceRef.CompareContextReferenceListContents(new[] { Unresolved("/P/Sel"), Unresolved("/P/Other") },
          new[] { Unresolved("/P/Sel"), Unresolved("/P/Other") }));
        // Lists with different paths differ, and so do lists of different length, even when every
        // path of the shorter list occurs in the longer one.
        Assert.False(AnyInstanceRef.CompareContextReferenceListContents(new[] { Unresolved("/P/Sel") }, new[] { Unresolved("/P/Other") }));
        Assert.False(AnyInstanceRef.CompareContextReferenceListContents(new[] { Unresolved("/P/Sel") },
          new[] { Unresolved("/P/Sel"), Unresolved("/P/Sel") }));
      }
    }

    /// <summary>
    /// Builds an Unresolved reference state with no target, whose export information yields the
    /// given path with DEST SW-SYSTEMCONST. Each call gets a new Guid, so equal results above come
    /// from the paths alone.
    /// </summary>
    private static ObjectReferenceState Unresolved(string path)
    {
      return new ObjectReferenceState(null, null, ORTargetAccessErrorKind.Unresolved,
        () => new ARPathExportInformation(path, "SW-SYSTEMCONST", null, null, null), Guid.NewGuid());
    }

    [Fact]
    public void MoveAndSplitFileChecksRefuseAnotherAutosarRoot()
    {
      using (var project = new Project())
      {
        IAutosar first = TestModel.Load(project, Packages);
        // Loading the fixture twice into one project gives two separate AUTOSAR roots.
        IAutosar second = TestModel.Load(project, Packages);
        var element = Element<ICollection>(first);

        // Moving within the element's own root passes, and moving into the other root is refused
        // with MoveNotSupportedException. AreAutosarRootsSuitable still accepts the other root, so
        // the two checks answer differently.
        Assert.True(ARObject.CheckMoveBetweenAutosarRoots(element, first.ArPackages.Single()).IsValid);
        Assert.IsType<MoveNotSupportedException>(ARObject.CheckMoveBetweenAutosarRoots(element, second.ArPackages.Single()).Exception);
        Assert.True(ARObject.AreAutosarRootsSuitable(element, second.ArPackages.Single()).IsValid);

        var carrier = (ISplitCarrier)element;
        // The main split carrier must be a project file of the element's own root and cannot be
        // null, while the active split carrier may be cleared.
        Assert.True(carrier.MainSplitCarrierRef.CheckSet(first.DefaultAutosarProjectFile.Value).IsValid);
        Assert.IsType<EntityFoundationException>(carrier.MainSplitCarrierRef.CheckSet(second.DefaultAutosarProjectFile.Value).Exception);
        Assert.IsType<EntityFoundationException>(carrier.MainSplitCarrierRef.CheckSet(null).Exception);
        Assert.True(carrier.ActiveSplitCarrierRef.CheckSet(null).IsValid);
      }
    }

    [Fact]
    public void ImportExportFilesAreListedByTheElementsTheyReferTo()
    {
      using (var project = new Project())
      {
        var collection = (PackageableElement)Element<ICollection>(TestModel.Load(project, Packages));
        // Records the actions raised on the collection's reverse list of import/export files.
        var actions = new List<NotifyCollectionChangedAction>();
        ((INotifyCollectionChanged)collection.ImportExportFileRefs).CollectionChanged += (sender, e) => actions.Add(e.Action);
        // The import/export file is created on the project, not inside the AUTOSAR root.
        IImportExportFile file = project.ImportExportFiles.AddNew();

        // Adding the collection to the file's refs fills the collection's reverse list with that
        // file and raises Add; removing it empties the list and raises Remove.
        file.PackageableElementRefs.Add(collection);
        Assert.Same(file, collection.ImportExportFileRefs.Single());

        file.PackageableElementRefs.Remove(collection);
        Assert.Empty(collection.ImportExportFileRefs);
        Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove }, actions);
      }
    }

    [Fact]
    public void ClassInfosAreCreatedForEveryElementClass()
    {
      Assembly assembly = typeof(BaseElement).Assembly;
      // Builds the class infos for every type of the domain model assembly before any lookup.
      DomainClassInfo.CreateDomainClasses(new DomainClassCreationOptions { Assemblies = new[] { assembly } });

      // For each concrete, closed element class, mapping a descriptor property name to its field
      // name and back gives the original name, and the element type name is empty.
      foreach (Type type in assembly.GetTypes().Where(t => typeof(BaseElement).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
      {
        DomainClassInfo info = DomainClassInfo.GetDomainClass(type);
        foreach (PropertyInfo property in type.GetProperties().Where(p => typeof(IBaseDescriptor).IsAssignableFrom(p.PropertyType)))
        {
          // A null element asks for the mapping at class level.
          Assert.Equal(property.Name, info.GetDescriptorPropertyNameForFieldName(null, info.GetDescriptorFieldNameForPropertyName(null, property.Name)));
        }
        Assert.Equal(string.Empty, info.ElementTypeName);
      }
    }

    [Fact]
    public void ClassInfoHandsOutTheDescriptorsAndChildrenOfAnElement()
    {
      using (var project = new Project())
      {
        var collection = (Collection)Element<ICollection>(TestModel.Load(project, Packages));
        // Setting a source file creates admin data, which then counts among the owned entities.
        collection.SetSourceFile("a.arxml", "01");
        DomainClassInfo info = collection.ClassInfo;

        Assert.Same(collection.ShortName, info.GetDescriptor(collection, "ShortName"));
        Assert.Contains(collection.ElementRefs, info.GetReferenceDescriptors(collection));
        Assert.DoesNotContain(collection.ShortName, info.GetReferenceDescriptors(collection));
        // The owned entities are the description, the admin data and the instance refs; both sides
        // are sorted by SdId before comparing.
        Assert.Equal(new IBaseElement[] { collection.Desc.Value, collection.AdminData.Value }.Concat(collection.SourceInstanceIrefs).OrderBy(e => e.SdId),
          collection.OwnedEntities.OrderBy(e => e.SdId));
        // The collection yields a help context with fixed numbers, while the project yields none.
        Assert.Equal((101, 100, 220), (collection.GetHelpContext().MainModul, collection.GetHelpContext().SubModul, collection.GetHelpContext().ContextId));
        Assert.Null(project.GetHelpContext());
        // An unknown field name throws ArgumentException instead of returning null.
        Assert.Throws<ArgumentException>(() => info.GetDescriptorPropertyNameForFieldName(collection, "noSuchField"));
      }
    }

    [Fact]
    public void ClassInfoCacheIsReusedAndRebuiltWhenStale()
    {
      // The current environment manager is kept so finally can put it back; the substitute points
      // the cache at a fresh temp folder.
      IEnvironmentManager original = ServiceProvider.TryGetService<IEnvironmentManager>();
      var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DomainModelTests", Guid.NewGuid().ToString("N")));
      ServiceProvider.RegisterService<IEnvironmentManager>(new CacheEnvironment(folder.FullName));
      try
      {
        Assembly assembly = typeof(BaseElement).Assembly;
        var options = new DomainClassCreationOptions { Assemblies = new[] { assembly }, UseCache = true };
        // With UseCache, the first build writes one .dll and one .dict file into the folder.
        DomainClassInfo.CreateDomainClasses(options);
        FileInfo cache = folder.GetFiles("*.dll").Single();
        Assert.Single(folder.GetFiles("*.dict"));

        DateTime built = new FileInfo(assembly.Location).LastWriteTimeUtc;
        // A cache newer than the assembly is reused, so the second build leaves its write time at
        // one minute past the assembly's.
        cache.LastWriteTimeUtc = built.AddMinutes(1);
        DomainClassInfo.CreateDomainClasses(options);
        Assert.Equal(built.AddMinutes(1), new FileInfo(cache.FullName).LastWriteTimeUtc);

        // A cache a day older than the assembly is rewritten, so its write time moves to the
        // assembly's time or later.
        cache.LastWriteTimeUtc = built.AddDays(-1);
        DomainClassInfo.CreateDomainClasses(options);
        Assert.True(new FileInfo(cache.FullName).LastWriteTimeUtc >= built);
      }
      finally
      {
        // Restores the saved manager and removes the temp folder with its cache files.
        ServiceProvider.RegisterService(original);
        folder.Delete(true);
      }
    }

    /// <summary>
    /// Points ApplicationProgramData at the test folder where the class-info cache is written; both
    /// version strings are fixed.
    /// </summary>
    private sealed class CacheEnvironment : IEnvironmentManager
    {
      public CacheEnvironment(string folder)
      {
        ApplicationProgramData = folder;
      }

      public string ApplicationProgramData { get; }

      public string LongTechnicalVersion => "1.0";

      public string BuildVersionString => "test";
    }
  }
}
