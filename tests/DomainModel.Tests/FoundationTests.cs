/*
 * Tests foundation helpers: combining ElementCheckResult values, string and pattern checks,
 * multiplicity, joining AUTOSAR paths and resolving them through reference bases, unique default
 * names, undo and redo, and message submission. Tests that need a model load the shared package
 * fixture into a disposable Project. The undo test switches tracking on for the global
 * UndoRedoManager and clears it in finally. The message test detaches its static Submitted handler
 * in finally so other tests see no leftover handler.
 */
using System;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class FoundationTests
  {
    /// <summary>
    /// Package P has a default reference base Base pointing at /P/Sub and a base Gone pointing at a
    /// package that does not exist. Its collections Col, Col1, Col7 and CopyOf_Col7 feed the
    /// default-name tests.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>P</SHORT-NAME>" +
      "<REFERENCE-BASES><REFERENCE-BASE><SHORT-LABEL>Base</SHORT-LABEL><IS-DEFAULT>true</IS-DEFAULT>" +
      "<PACKAGE-REF DEST=\"AR-PACKAGE\">/P/Sub</PACKAGE-REF></REFERENCE-BASE><REFERENCE-BASE><SHORT-LABEL>Gone</SHORT-LABEL>" +
      "<PACKAGE-REF DEST=\"AR-PACKAGE\">/Nowhere</PACKAGE-REF></REFERENCE-BASE></REFERENCE-BASES>" +
      "<ELEMENTS><COLLECTION><SHORT-NAME>Col</SHORT-NAME></COLLECTION><COLLECTION><SHORT-NAME>Col1</SHORT-NAME></COLLECTION>" +
      "<COLLECTION><SHORT-NAME>Col7</SHORT-NAME></COLLECTION><COLLECTION><SHORT-NAME>CopyOf_Col7</SHORT-NAME></COLLECTION></ELEMENTS>" +
      "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME></AR-PACKAGE></AR-PACKAGES></AR-PACKAGE>";

    /// <summary>
    /// Builds a failed result whose message id and exception text both carry id; message and
    /// exception are passed as factories.
    /// </summary>
    private static ElementCheckResult Failure(int id)
    {
      return new ElementCheckResult(() => RawMessage.CreateMessage("Test", 1, 1, id, Severity.Error), () => new InvalidOperationException(id.ToString()));
    }

    [Fact]
    public void CheckResultsCombineToTheirFirstFailure()
    {
      // A default result is valid and has no message.
      ElementCheckResult valid = default;
      ElementCheckResult first = Failure(1);

      Assert.True(valid & ElementCheckResult.Empty);
      Assert.False(first);
      // Combining with & or && yields the first failure: the message id is 1 and the exception
      // text is "1", not 2.
      Assert.Equal(1, (valid & first & Failure(2)).Message.Id);
      Assert.Equal("1", (first && Failure(2)).Exception.Message);
      Assert.Null(valid.Message);
    }

    /// <summary>
    /// A pattern must match the whole value: Name1 passes but Name-1 fails. The NMTOKEN forms
    /// accept dots, dashes, colons and underscores, NMTOKENS also accepts spaces, and a null value
    /// passes.
    /// </summary>
    [Theory]
    [InlineData("a.b-c:d_1", "for NMTOKEN", true)]
    [InlineData("a b", "(for NMTOKEN)?", false)]
    [InlineData("a  b.c", "for NMTOKENS", true)]
    [InlineData("Name1", "[a-zA-Z][a-zA-Z0-9_]*", true)]
    [InlineData("Name-1", "[a-zA-Z][a-zA-Z0-9_]*", false)]
    [InlineData(null, "[a-z]+", true)]
    public void PatternMustMatchTheWholeValue(string value, string pattern, bool expected)
    {
      Assert.Equal(expected, (bool)value.StringConfirmsPattern(pattern));
    }

    /// <summary>
    /// Length check: abc with limit 3 passes and abcd fails. Identifiers take no leading underscore
    /// and no slash. Paths may be relative or absolute but not contain //. An empty string passes
    /// the length check and is neither an identifier nor a path.
    /// </summary>
    [Theory]
    [InlineData("abc", 3, true, true, true)]
    [InlineData("abcd", 3, false, true, true)]
    [InlineData("_abc", 10, true, false, false)]
    [InlineData("/A/B_1", 10, true, false, true)]
    [InlineData("A/B", 10, true, false, true)]
    [InlineData("/A//B", 10, true, false, false)]
    [InlineData("", 0, true, false, false)]
    public void StringChecksTellLengthIdentifierAndPath(string value, int limit, bool shortEnough, bool identifier, bool path)
    {
      Assert.Equal(shortEnough, (bool)value.IsStringShorterThanSpecificLimit(limit));
      Assert.Equal(identifier, (bool)value.IsStringAutosarIdentifier());
      Assert.Equal(path, (bool)value.CheckAUTOSARPath());
      Assert.Equal(value.StartsWith("/"), (bool)value.IsAbsoluteAUTOSARPath());
    }

    /// <summary>
    /// Rows: 1 item with maximum 2 gives true, 2 with maximum 2 gives false, and 300 with maximum
    /// 255 gives true.
    /// </summary>
    [Theory]
    [InlineData(1, 2, true)]
    [InlineData(2, 2, false)]
    [InlineData(300, 255, true)]
    public void MultiplicityRefusesOneItemTooMany(int count, int maxOccurrence, bool expected)
    {
      Assert.Equal(expected, (bool)ElementCheckResultHelper.IsMaxOccurenceReached(new int[count], maxOccurrence));
    }

    /// <summary>
    /// Leading slashes of sections are not doubled. Join keeps a relative start and JoinAbsolute
    /// adds one slash; no sections give an empty string for both.
    /// </summary>
    [Theory]
    [InlineData(new[] { "A", "B" }, "A/B", "/A/B")]
    [InlineData(new[] { "/A", "/B", "C" }, "/A/B/C", "/A/B/C")]
    [InlineData(new string[0], "", "")]
    public void PathSectionsAreJoined(string[] sections, string joined, string absolute)
    {
      Assert.Equal(joined, AUTOSARPathHelper.Join(sections));
      Assert.Equal(absolute, AUTOSARPathHelper.JoinAbsolute(sections));
    }

    /// <summary>
    /// A relative path goes through the named base, or through the default base Base when the name
    /// is null. An unknown base gives null, and an absolute path ignores the base. Gone still
    /// yields /Nowhere/X although that package is absent, and an empty path gives null.
    /// </summary>
    [Theory]
    [InlineData("X/Y", "Base", "/P/Sub/X/Y")]
    [InlineData("X", null, "/P/Sub/X")]
    [InlineData("X", "Unknown", null)]
    [InlineData("X", "Gone", "/Nowhere/X")]
    [InlineData("/Q/X", "Unknown", "/Q/X")]
    [InlineData("", "Base", null)]
    public void RelativePathsAreMadeAbsoluteThroughTheReferenceBase(string path, string baseName, string expected)
    {
      using (var project = new Project())
      {
        IARPackage package = TestModel.Load(project, Packages).ArPackages.Single();
        IPackageableElement collection = package.Elements.First();

        // Col lies directly in P, so its own path is /P/Col whatever the bases say.
        Assert.Equal("/P/Col", collection.GetAbsoluteAUTOSARPath());
        Assert.Equal(expected, AUTOSARPathHelper.GetAbsoluteAUTOSARPath(collection, path, baseName));
      }
    }

    /// <summary>
    /// With Col, Col1 and Col7 taken, numbering continues past the highest suffix to Col8 although
    /// Col2 is free. A taken proposal falls back to numbering and a free one is kept; the proposal
    /// 1_Name becomes Name.
    /// </summary>
    [Theory]
    [InlineData("Col", null, "Col8")]
    [InlineData("Col", "Col1", "Col8")]
    [InlineData("Col", "Free", "Free")]
    [InlineData("New", null, "New")]
    [InlineData("Col", "1_Name", "Name")]
    public void DefaultNamesAreUniqueAmongTheOwnersChildren(string prefix, string proposal, string expected)
    {
      using (var project = new Project())
      {
        IARPackage package = TestModel.Load(project, Packages).ArPackages.Single();

        Assert.Equal(expected, package.CreateNewDefaultName(prefix, proposal));
        // CopyOf_Col is free and is kept; CopyOf_Col7 exists, so the next copy name is
        // CopyOf2_Col7.
        Assert.Equal("CopyOf_Col", package.CreateNewDefaultNameCopy("Col"));
        Assert.Equal("CopyOf2_Col7", package.CreateNewDefaultNameCopy("Col7"));
      }
    }

    [Fact]
    public void UndoAndRedoRunTheRecordedCommandsInStackOrder()
    {
      using (var project = new Project())
      {
        IPackageableElement collection = TestModel.Load(project, Packages).ArPackages.Single().Elements.First();
        // The manager is a shared singleton, so it is cleared before recording starts.
        UndoRedoManager manager = UndoRedoManager.Instance;
        manager.Clear();
        UndoRedoManager.DoTracking = true;
        try
        {
          // ZERO is set untracked and becomes the baseline that undo cannot go past.
          using (UndoRedoManager.IgnoreUndoRedoTracking())
          {
            collection.Category.Set("ZERO");
          }
          collection.Category.Set("ONE");
          collection.Category.Set("TWO");

          // Two undos return to ONE, then ZERO; a third has nothing left and returns false.
          Assert.True(manager.Undo());
          Assert.Equal("ONE", collection.Category.Value);
          Assert.True(manager.Undo());
          Assert.Equal("ZERO", collection.Category.Value);
          Assert.False(manager.Undo());
          Assert.True(manager.Redo());
          Assert.Equal("ONE", collection.Category.Value);
          Assert.True(manager.Redo());
          Assert.Equal("TWO", collection.Category.Value);
          // A new change after an undo drops the redo entries, and the next undo returns to ONE.
          Assert.True(manager.Undo());
          collection.Category.Set("FOUR");
          Assert.False(manager.CanRedo);
          Assert.True(manager.Undo());
          Assert.Equal("ONE", collection.Category.Value);
        }
        finally
        {
          // Switches tracking off and empties the stacks so other tests start clean.
          UndoRedoManager.DoTracking = false;
          manager.Clear();
        }
      }
    }

    [Fact]
    public void SubmittedMessageLinksElementsByName()
    {
      using (var project = new Project())
      {
        IPackageableElement collection = TestModel.Load(project, Packages).ArPackages.Single().Elements.First();
        // The link parameter takes the element's short name as its text and keeps the element as
        // its target. The null child is not kept, so only the failure message with id 4 remains.
        RawMessage message = RawMessage.CreateMessage("Test", 1, 2, 3, Severity.Warning)
          .AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.Entity, collection)).AddChild(null).AddChild(Failure(4).Message);
        RawMessage submitted = null;
        EventHandler<RawMessage> handler = (sender, m) => submitted = m;
        RawMessage.Submitted += handler;
        try
        {
          // Submit raises the static Submitted event with the message itself, not a copy.
          message.Submit();
        }
        finally
        {
          RawMessage.Submitted -= handler;
        }

        Assert.Same(message, submitted);
        Assert.Equal("Col", submitted.Parameters.Single().Text);
        Assert.Same(collection, submitted.Parameters.Single().Target);
        Assert.Equal(4, submitted.Children.Single().Id);
      }
    }
  }
}
