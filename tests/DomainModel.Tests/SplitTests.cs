/*
 * These tests check how ARXML packages split across several project files of one root behave. Such
 * packages load as one merged package whose parts each remember the file they came from. Moving,
 * adding, re-reading and saving must keep each split in its own file. Most tests build the root
 * from FirstPart and SecondPart through LoadTwo, pick Demo's elements with Element, and compare
 * what a file writes with an expected package string through AssertFile. Tests that watch the
 * static RawMessage.Submitted event remove their handler in finally, so later tests do not collect
 * their messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class SplitTests
  {
    /// <summary>
    /// Demo appears in both parts under the same SHORT-NAME. Only this part gives it a CATEGORY and
    /// element A, while SecondPart adds B, so Demo is carried by both files and A and B each by
    /// one.
    /// </summary>
    private const string FirstPart =
      "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><CATEGORY>MAIN</CATEGORY><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>A</SHORT-NAME></SW-SYSTEMCONST>" +
      "</ELEMENTS></AR-PACKAGE>" +
      "<AR-PACKAGE><SHORT-NAME>Extra</SHORT-NAME></AR-PACKAGE>";

    private const string SecondPart =
      "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>B</SHORT-NAME></SW-SYSTEMCONST>" +
      "</ELEMENTS></AR-PACKAGE>";

    /// <summary>
    /// Builds a SW-SYSTEMCONST with nothing but its SHORT-NAME, the form the written files are
    /// expected to contain.
    /// </summary>
    private static string Const(string name) => "<SW-SYSTEMCONST><SHORT-NAME>" + name + "</SHORT-NAME></SW-SYSTEMCONST>";

    /// <summary>
    /// content goes right after SHORT-NAME, and the ELEMENTS wrapper appears only when elements is
    /// non-null. For example, Package("Extra") yields just the SHORT-NAME, matching FirstPart's
    /// Extra.
    /// </summary>
    private static string Package(string name, string content = "", string elements = null) =>
      "<AR-PACKAGE><SHORT-NAME>" + name + "</SHORT-NAME>" + content + (elements == null ? "" : "<ELEMENTS>" + elements + "</ELEMENTS>") + "</AR-PACKAGE>";

    /// <summary>Loads the two parts as two files of one root.</summary>
    private static IAutosar LoadTwo(Project project, out IAutosarProjectFile first, out IAutosarProjectFile second)
    {
      // The first part becomes the root's default project file. The second is then added to the
      // same root, so Demo from both files merges into one package.
      IAutosar root = TestModel.Load(project, FirstPart);
      first = root.DefaultAutosarProjectFile.Value;
      second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(SecondPart)));
      // AddFile returns null for a file it cannot read, as AFileThatCannotBeReadIsNotAdded shows.
      Assert.NotNull(second);
      return root;
    }

    private static ISplitCarrier Element(IAutosar root, string name)
    {
      // Looks only in the first package, Demo. Single throws if the name is missing or occurs
      // twice.
      return (ISplitCarrier)root.ArPackages.First().Elements.Single(element => element.ShortName.Value == name);
    }

    private static void AssertFile(string packages, IAutosarProjectFile file, bool saved = false)
    {
      // With saved set, the text project.Save put on disk is checked; otherwise the file is
      // written in memory. Both sides are wrapped and normalized, so indentation and DATE offsets
      // do not count.
      string written = saved ? File.ReadAllText(file.FilePath.Value) : TestModel.Write(file);
      Assert.Equal(TestModel.Normalize(TestModel.Arxml(packages)), TestModel.Normalize(written));
    }

    [Fact]
    public void SplitsOfOnePackageLoadIntoOnePackageMoveAndSaveEachToItsFile()
    {
      string firstPath, secondPath;
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        IARPackage demo = root.ArPackages.First();
        Assert.Equal(new[] { "Demo", "Extra" }, root.ArPackages.Select(package => package.ShortName.Value));
        Assert.Equal(new[] { "A", "B" }, demo.Elements.Select(element => element.ShortName.Value));
        // Demo is carried by both files, and its main split is the first, the file that holds its
        // CATEGORY.
        Assert.Equal(new[] { first, second }, ((ISplitCarrier)demo).GetAutosarProjectFileRefs());
        Assert.Equal(first, ((ISplitCarrier)demo).MainSplitCarrierRef.Value);
        Assert.Equal(new[] { first }, Element(root, "A").GetAutosarProjectFileRefs());
        Assert.Equal(new[] { second }, Element(root, "B").GetAutosarProjectFileRefs());

        Assert.True(Splittables.CanMoveToAutosarProjectFile(Element(root, "A"), first, second).IsValid);
        var events = new List<string>();
        // Each entry is file number, action and short name, such as "1RemoveA". NewItems is null
        // for a removal, so OldItems supplies the element.
        first.SplitAssignmentChanged += (sender, e) => events.Add("1" + e.Action + ((IReferrable)(e.NewItems ?? e.OldItems)[0]).ShortName.Value);
        second.SplitAssignmentChanged += (sender, e) => events.Add("2" + e.Action + ((IReferrable)(e.NewItems ?? e.OldItems)[0]).ShortName.Value);

        Element(root, "A").MoveToAutosarProjectFile(first, second);

        // The source file reports the removal before the target reports the addition.
        Assert.Equal(new[] { "1RemoveA", "2AddA" }, events);
        firstPath = first.FilePath.Value;
        secondPath = second.FilePath.Value;
        project.Save();
        // Once A has left, the first file keeps Demo with only its category and no ELEMENTS. The
        // second file lists A before B.
        AssertFile(Package("Demo", "<CATEGORY>MAIN</CATEGORY>") + Package("Extra"), first, true);
        AssertFile(Package("Demo", "", Const("A") + Const("B")), second, true);
      }
      // A fresh project reloads both saved files to show the assignment survives a save and load.
      using (var project = new Project())
      {
        IAutosar root = project.Load(firstPath);
        IAutosarProjectFile second = project.AddFile(root, secondPath);
        Assert.Equal("MAIN", root.ArPackages.First().Category.Value);
        Assert.Equal(new[] { second }, Element(root, "A").GetAutosarProjectFileRefs());
        Assert.Equal(new[] { second }, Element(root, "B").GetAutosarProjectFileRefs());
        AssertFile(Package("Demo", "<CATEGORY>MAIN</CATEGORY>") + Package("Extra"), root.DefaultAutosarProjectFile.Value);
        AssertFile(Package("Demo", "", Const("A") + Const("B")), second);
      }
    }

    /// <summary>
    /// source and target index files {first, second, other}, where other is the default file of a
    /// separate root. The cases are moving A from second, which does not carry it; moving within
    /// one file; and moving to the other root.
    /// </summary>
    [Theory]
    [InlineData(2, 1, 1716)]
    [InlineData(1, 1, 1715)]
    [InlineData(1, 3, 1719)]
    public void RefusedMoveGivesItsMessageAndChangesNothing(int source, int target, int messageId)
    {
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        IAutosarProjectFile other = project.CreateAutosar().DefaultAutosarProjectFile.Value;
        IAutosarProjectFile[] files = { first, second, other };
        ISplitCarrier split = Element(root, "A");
        var before = split.GetAutosarProjectFileRefs().ToList();

        ElementCheckResult check = Splittables.CanMoveToAutosarProjectFile(split, files[source - 1], files[target - 1]);

        Assert.False(check.IsValid);
        Assert.Equal(messageId, check.Message.Id);
        // The move itself is tried only when the files differ and the target belongs to this root.
        // It must throw with the same message id as the check.
        if (source != target && target != 3)
        {
          var e = Assert.Throws<EntityFoundationException>(() => split.MoveToAutosarProjectFile(files[source - 1], files[target - 1]));
          Assert.Equal(messageId, e.RawMessage.Id);
        }
        // Whether refused by check or by exception, A's file list is unchanged.
        Assert.Equal(before, split.GetAutosarProjectFileRefs());
      }
    }

    [Fact]
    public void AddSplitAndMoveToThisFileOnlyWriteTheSplitsToTheirFiles()
    {
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        var demo = (ISplitCarrier)root.ArPackages.First();
        var extra = (ISplitCarrier)root.ArPackages.Last();

        // Extra exists only in the first file, so a split of it may be added to the second. Once
        // added, the same check is refused with 1718.
        Assert.True(Splittables.CanAddSplitToAutosarProjectFile(extra, second).IsValid);
        extra.AddSplitToAutosarProjectFile(second);
        Assert.Equal(1718, Splittables.CanAddSplitToAutosarProjectFile(extra, second).Message.Id);
        // This gathers all of Demo, category and A included, into the second file. Asking again is
        // refused with 1715.
        Splittables.MoveToThisAutosarProjectFileOnly(demo, second);
        Assert.Equal(1715, Splittables.CanMoveToThisAutosarProjectFileOnly(demo, second).Message.Id);

        Assert.Equal(new[] { second }, demo.GetAutosarProjectFileRefs());
        Assert.Equal(new[] { second }, Element(root, "A").GetAutosarProjectFileRefs());
        Assert.Equal(new[] { first, second }, extra.GetAutosarProjectFileRefs());
        // The first file keeps only Extra. The second file now holds the whole Demo followed by
        // Extra's split.
        AssertFile(Package("Extra"), first);
        AssertFile(Package("Demo", "<CATEGORY>MAIN</CATEGORY>", Const("A") + Const("B")) + Package("Extra"), second);
      }
    }

    [Theory]
    [InlineData("SW-SYSTEMCONST", typeof(SwSystemconst))]
    [InlineData("COLLECTION", typeof(Collection))]
    public void ReadingAFileAgainMergesBySplitKey(string tag, Type type)
    {
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        // Counting what the second file carries before it is read again gives one removed element,
        // B.
        var protocol = new XmlReadProtocol(second, second);
        protocol.CountDeleted(second);
        Assert.Equal(1u, protocol.RemovedElementTotal);
        // The second file is rewritten so that B, possibly under another tag, gets CATEGORY NEW,
        // and a new C follows it.
        File.WriteAllText(second.FilePath.Value, TestModel.Arxml(Package("Demo", "", "<" + tag + "><SHORT-NAME>B</SHORT-NAME><CATEGORY>NEW</CATEGORY></" + tag + ">" + Const("C"))));

        Assert.True(((AutosarProjectFile)second).Read());

        XmlReadProtocol read = ((AutosarProjectFile)second).ReadProtocol;
        // C is added in both cases. When B keeps its SW-SYSTEMCONST type it is updated in place (2
        // updates, 0 replacements). When it turns into a COLLECTION, the old object is replaced (1
        // update, 1 replacement).
        Assert.Equal(new[] { 1u, type == typeof(SwSystemconst) ? 2u : 1u, type == typeof(SwSystemconst) ? 0u : 1u }, new[] { (uint)read.AddedElementTotal, read.UpdatedElementTotal, read.ReplacedElementTotal });

        // B is matched by short name, so it keeps its place between A and C even when its type
        // changes.
        Assert.Equal(new[] { "A", "B", "C" }, root.ArPackages.First().Elements.Select(element => element.ShortName.Value));
        Assert.IsType(type, Element(root, "B"));
        Assert.Equal("NEW", ((IIdentifiable)Element(root, "B")).Category.Value);
        Assert.Equal(new[] { second }, Element(root, "B").GetAutosarProjectFileRefs());
        Assert.Equal(new[] { second }, Element(root, "C").GetAutosarProjectFileRefs());
        // Re-reading the second file leaves the first file's output untouched.
        AssertFile(Package("Demo", "<CATEGORY>MAIN</CATEGORY>", Const("A")) + Package("Extra"), first);
      }
    }

    [Fact]
    public void SplitsOfABuildActionManifestLoadIntoOneManifestAndMove()
    {
      using (var project = new Project())
      {
        string Manifest(string action) => Package("Demo", "", "<BUILD-ACTION-MANIFEST><SHORT-NAME>M</SHORT-NAME><BUILD-ACTIONS><BUILD-ACTION><SHORT-NAME>" + action + "</SHORT-NAME></BUILD-ACTION></BUILD-ACTIONS></BUILD-ACTION-MANIFEST>");
        IAutosar root = TestModel.Load(project, Manifest("Gen"));
        IAutosarProjectFile first = root.DefaultAutosarProjectFile.Value;
        IAutosarProjectFile second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(Manifest("Check"))));
        var manifest = (IBuildActionManifest)root.ArPackages.Single().Elements.Single();
        // The two actions are sorted before comparing, since only membership, not merge order, is
        // asserted.
        Assert.Equal(new[] { "Check", "Gen" }, manifest.BuildActions.Select(action => action.ShortName.Value).OrderBy(name => name));
        Assert.Equal(new[] { first, second }, ((ISplitCarrier)manifest).GetAutosarProjectFileRefs());
        Assert.Equal(new[] { first }, ((ISplitCarrier)manifest.BuildActions.Single(action => action.ShortName.Value == "Gen")).GetAutosarProjectFileRefs());

        ((ISplitCarrier)manifest.BuildActions.Single(action => action.ShortName.Value == "Gen")).MoveToAutosarProjectFile(first, second);

        // After Gen moves, the first file's manifest has no BUILD-ACTIONS at all, and the second
        // lists Check then Gen.
        AssertFile(Package("Demo", "", "<BUILD-ACTION-MANIFEST><SHORT-NAME>M</SHORT-NAME></BUILD-ACTION-MANIFEST>"), first);
        AssertFile(Package("Demo", "", "<BUILD-ACTION-MANIFEST><SHORT-NAME>M</SHORT-NAME><BUILD-ACTIONS><BUILD-ACTION><SHORT-NAME>Check</SHORT-NAME></BUILD-ACTION><BUILD-ACTION><SHORT-NAME>Gen</SHORT-NAME></BUILD-ACTION></BUILD-ACTIONS></BUILD-ACTION-MANIFEST>"), second);
      }
    }

    /// <summary>
    /// When the second file's Demo carries only split elements, the first file stays main with
    /// category MAIN and no message. When it has its own CATEGORY OTHER, the second becomes main,
    /// the category is OTHER, and one message 1729 is submitted.
    /// </summary>
    [Theory]
    [InlineData("", 1, "MAIN", 0)]
    [InlineData("<CATEGORY>OTHER</CATEGORY>", 2, "OTHER", 1729)]
    public void TheMainSplitGoesToTheLastFileWithNonSplitContent(string secondContent, int mainFile, string category, int messageId)
    {
      var messages = new List<RawMessage>();
      EventHandler<RawMessage> collect = (sender, message) => messages.Add(message);
      // Submitted is static, so the handler is removed in finally even if an assertion fails.
      RawMessage.Submitted += collect;
      try
      {
        using (var project = new Project())
        {
          IAutosar root = TestModel.Load(project, FirstPart);
          IAutosarProjectFile second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(Package("Demo", secondContent, Const("B")))));
          var demo = root.ArPackages.First();

          Assert.Equal(root.AutosarProjectFiles.ElementAt(mainFile - 1), ((ISplitCarrier)demo).MainSplitCarrierRef.Value);
          Assert.Equal(category, demo.Category.Value);
          Assert.Equal(messageId == 0 ? new int[0] : new[] { messageId }, messages.Select(message => message.Id));
          // The second file writes the CATEGORY only when it is the main split.
          AssertFile(Package("Demo", mainFile == 2 ? "<CATEGORY>OTHER</CATEGORY>" : "", Const("B")), second);
        }
      }
      finally
      {
        RawMessage.Submitted -= collect;
      }
    }

    [Fact]
    public void MovingASplitToAFileWithoutItsOwnerAddsTheOwnerThere()
    {
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        IARPackage extra = root.ArPackages.Last();
        // Extra exists only in the first file, and a new element there starts in that file.
        var c = (ISplitCarrier)((ARPackage)extra).AddNewElement(typeof(SwSystemconst));
        ((IIdentifiable)c).ShortName.Set("C");
        ((IIdentifiable)c).Uuid.Set(null);
        Assert.Equal(new[] { first }, c.GetAutosarProjectFileRefs());

        c.MoveToAutosarProjectFile(first, second);

        // The target file lacked Extra, so the move adds an Extra split there to hold C.
        Assert.Equal(new[] { first, second }, ((ISplitCarrier)extra).GetAutosarProjectFileRefs());
        AssertFile(Package("Demo", "<CATEGORY>MAIN</CATEGORY>", Const("A")) + Package("Extra"), first);
        AssertFile(Package("Demo", "", Const("B")) + Package("Extra", "", Const("C")), second);
      }
    }

    [Theory]
    [InlineData(null)]
    [InlineData("<NOT-AUTOSAR/>")]
    public void AFileThatCannotBeReadIsNotAdded(string content)
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, FirstPart);
        // A null content gives a path to a file never created; otherwise the file exists but is
        // not AUTOSAR.
        string path = content == null ? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".arxml") : TestModel.WriteTemp(content);

        Assert.Null(project.AddFile(root, path));

        // The refused file is not listed, and the first file's output is as loaded.
        Assert.Equal(new[] { root.DefaultAutosarProjectFile.Value }, root.AutosarProjectFiles);
        AssertFile(FirstPart, root.DefaultAutosarProjectFile.Value);
      }
    }

    [Fact]
    public void SplitsOfACollectionLoadIntoOneCollectionAndUnsplitWithTheMainSplit()
    {
      using (var project = new Project())
      {
        const string refs = "<ELEMENT-REFS><ELEMENT-REF DEST=\"SW-SYSTEMCONST\">/Demo/A</ELEMENT-REF></ELEMENT-REFS>";
        const string collection = "<COLLECTION><SHORT-NAME>All</SHORT-NAME></COLLECTION>";
        // Only the first file's All carries ELEMENT-REFS. The second file has an All of the same
        // name without them.
        IAutosar root = TestModel.Load(project, Package("Demo", "", Const("A") + collection.Replace("</COLLECTION>", refs + "</COLLECTION>")));
        IAutosarProjectFile first = root.DefaultAutosarProjectFile.Value;
        IAutosarProjectFile second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(Package("Demo", "", collection + Const("B")))));
        ISplitCarrier all = Element(root, "All");
        Assert.Equal(new[] { first, second }, all.GetAutosarProjectFileRefs());
        AssertFile(Package("Demo", "", collection + Const("B")), second);

        // Moving All wholly to the second file makes it the main split and brings its refs along,
        // leaving the first file with A only.
        Splittables.MoveToThisAutosarProjectFileOnly(all, second);

        Assert.Equal(second, all.MainSplitCarrierRef.Value);
        AssertFile(Package("Demo", "", Const("A")), first);
        AssertFile(Package("Demo", "", collection.Replace("</COLLECTION>", refs + "</COLLECTION>") + Const("B")), second);
      }
    }

    [Fact]
    public void SplitsAreMatchedByNameAndVariationLabel()
    {
      using (var project = new Project())
      {
        // Both variants share the SHORT-NAME All and differ only in SHORT-LABEL.
        string Variant(string label) => "<COLLECTION><SHORT-NAME>All</SHORT-NAME><VARIATION-POINT><SHORT-LABEL>" + label + "</SHORT-LABEL></VARIATION-POINT></COLLECTION>";
        IAutosar root = TestModel.Load(project, Package("Demo", "", Variant("V1") + Variant("V2")));
        IAutosarProjectFile first = root.DefaultAutosarProjectFile.Value;
        IAutosarProjectFile second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(Package("Demo", "", Variant("V2")))));

        var files = root.ArPackages.Single().Elements.Select(element => ((ISplitCarrier)element).GetAutosarProjectFileRefs().ToArray());
        // The second file's V2 merges only with V2, so V1 stays in the first file and V2 is
        // carried by both.
        Assert.Equal(new[] { new[] { first }, new[] { first, second } }, files);
        AssertFile(Package("Demo", "", Variant("V2")), second);
      }
    }

    /// <summary>
    /// Cases: hex 0x1F is 31, binary 0b101 is 5, and 017 with a leading zero is octal 15. "09" is
    /// no valid octal, so only the double 9 reads. Fractions and -INF and NaN read only as doubles,
    /// and an empty text reads as neither.
    /// </summary>
    [Theory]
    [InlineData("0x1F", 31.0, 31u)]
    [InlineData("0b101", 5.0, 5u)]
    [InlineData("017", 15.0, 15u)]
    [InlineData("09", 9.0, null)]
    [InlineData("0.5", 0.5, null)]
    [InlineData("-INF", double.NegativeInfinity, null)]
    [InlineData("NaN", double.NaN, null)]
    [InlineData("", null, null)]
    public void NumbersAreReadInTheirArxmlFormsAndWrittenBack(string text, double? expectedDouble, uint? expectedUInt)
    {
      var messages = new List<RawMessage>();
      EventHandler<RawMessage> collect = (sender, message) => messages.Add(message);
      RawMessage.Submitted += collect;
      try
      {
        using (var project = new Project())
        {
          IAutosar root = project.CreateAutosar();
          double? value = new XElement("MAX", text).ReadCustomDouble(root);
          Assert.Equal(expectedDouble, value);
          Assert.Equal(expectedUInt, new XElement("MAX-LENGTH", text).ReadCustomUInt(root));
          if (value.HasValue)
          {
            // Writing the double and reading it back must give the same value; Assert.Equal
            // compares with Equals, under which NaN equals NaN.
            Assert.Equal(value, new XElement("MAX", value.Value.GetCustomDoubleString()).ReadCustomDouble(root));
          }
          // Each failed read submits one message: "09" gives 1 (uint only) and "" gives 2.
          Assert.Equal((expectedDouble.HasValue ? 0 : 1) + (expectedUInt.HasValue ? 0 : 1), messages.Count);
        }
      }
      finally
      {
        RawMessage.Submitted -= collect;
      }
    }

    [Theory]
    [InlineData(0, 0, 1)]
    [InlineData(2, 0, 2)]
    [InlineData(1, 2, 2)]
    public void ANewElementGoesToTheFileForNewSplits(int activeFile, int preferredFile, int expectedFile)
    {
      using (var project = new Project())
      {
        IAutosar root = LoadTwo(project, out IAutosarProjectFile first, out IAutosarProjectFile second);
        // Index 0 is null, leaving that setting unset.
        IAutosarProjectFile[] files = { null, first, second };
        root.ActiveSplitCarrierRef.Set(files[activeFile]);
        // Cases: with neither setting, the default first file is used. An active second file alone
        // is used. A preferred second file wins over an active first.
        root.PreferredAutosarProjectFileRef.Set(files[preferredFile]);

        var c = (ISplitCarrier)((ARPackage)root.ArPackages.First()).AddNewElement(typeof(SwSystemconst));

        // The new element is carried only by the chosen file, which is also its main split.
        Assert.Equal(new[] { files[expectedFile] }, c.GetAutosarProjectFileRefs());
        Assert.Equal(files[expectedFile], c.MainSplitCarrierRef.Value);
      }
    }
  }
}
