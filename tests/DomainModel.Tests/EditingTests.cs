/*
 * Tests editing of a loaded model with xUnit. Each test creates a fresh Project, loads the shared
 * package XML through TestModel.Load and finds elements with the small lookup helpers. It then
 * edits them and checks change events, the dirty flag, reference resolution, deletion, dialogs and
 * undo/redo. Static events, and the global undo manager's tracking flag and history, outlive any
 * one project. Tests that touch them therefore restore them in finally blocks, so later tests
 * start from a clean state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class EditingTests
  {
    /// <summary>
    /// Model shared by every test. Package Demo has a reference base labelled sub that points at
    /// /Demo/Sub, and a collection All that refers to /Demo/Sub/Selector. The subpackage Sub holds
    /// the constant Selector, whose description has bold and tag runs, and a collection Inner that
    /// refers to the same Selector. The tests rely on these exact names and paths.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME>" +
      "<REFERENCE-BASES><REFERENCE-BASE><SHORT-LABEL>sub</SHORT-LABEL><IS-DEFAULT>false</IS-DEFAULT>" +
      "<PACKAGE-REF DEST=\"AR-PACKAGE\">/Demo/Sub</PACKAGE-REF></REFERENCE-BASE></REFERENCE-BASES>" +
      "<ELEMENTS><COLLECTION><SHORT-NAME>All</SHORT-NAME>" +
      "<ELEMENT-REFS><ELEMENT-REF DEST=\"SW-SYSTEMCONST\">/Demo/Sub/Selector</ELEMENT-REF></ELEMENT-REFS>" +
      "</COLLECTION></ELEMENTS>" +
      "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>Selector</SHORT-NAME>" +
      "<DESC><L-2 L=\"EN\">Pick <E TYPE=\"BOLD\">one</E> of <TT TYPE=\"SGMLTAG\">two</TT></L-2></DESC></SW-SYSTEMCONST>" +
      "<COLLECTION><SHORT-NAME>Inner</SHORT-NAME>" +
      "<ELEMENT-REFS><ELEMENT-REF DEST=\"SW-SYSTEMCONST\">/Demo/Sub/Selector</ELEMENT-REF></ELEMENT-REFS>" +
      "</COLLECTION>" +
      "</ELEMENTS></AR-PACKAGE></AR-PACKAGES>" +
      "</AR-PACKAGE>";

    /// <summary>
    /// Single throws unless the loaded root has exactly one top-level package.
    /// </summary>
    private static IARPackage Demo(IAutosar root) => root.ArPackages.Single();

    /// <summary>
    /// First rather than Single, so it still returns Sub while it stays in front after other
    /// subpackages are added to Demo.
    /// </summary>
    private static IARPackage Sub(IAutosar root) => Demo(root).ArPackages.First();

    /// <summary>
    /// Matches by short name among collections only; Single throws when the name is missing or
    /// repeated.
    /// </summary>
    private static ICollection Collection(IARPackage package, string name) => package.Elements.OfType<ICollection>().Single(c => c.ShortName.Value == name);

    /// <summary>
    /// Matches any element type named Selector; Single throws when there is none or more than one.
    /// </summary>
    private static IReferrable Selector(IARPackage package) => package.Elements.Single(e => e.ShortName.Value == "Selector");

    [Fact]
    public void SetShortNameNotifiesInstanceStaticAndElementListenersAndSetsDirty()
    {
      using (var project = new Project())
      {
        IReferrable selector = Selector(Sub(TestModel.Load(project, Packages)));
        // Listeners on three levels record with a prefix, so the assertion can tell which level
        // fired: the element, its ShortName descriptor, and the static descriptor shared by every
        // Referrable.
        var events = new List<string>();
        PropertyChangedEventHandler onStatic = (s, e) => events.Add("static:" + e.PropertyName);
        selector.PropertyChanged += (s, e) => events.Add("element:" + e.PropertyName);
        selector.ShortName.PropertyChanged += (s, e) => events.Add("descriptor:" + e.PropertyName);
        // The static handler is removed in finally because the static event outlives this project
        // and would keep collecting events from later tests.
        Referrable.ShortNameStatic.PropertyChanged += onStatic;
        try
        {
          // Loading alone must leave the project clean; only the edit below may mark it dirty.
          Assert.False(project.IsProjectDirty);
          // 128 characters is accepted here, while the theory below shows that 129 ('a' plus 128
          // padding) is refused.
          selector.ShortName.Set(new string('a', 128));
        }
        finally
        {
          Referrable.ShortNameStatic.PropertyChanged -= onStatic;
        }

        // The path is rebuilt from the new name, so the change reaches derived values as well as
        // the stored field.
        Assert.Equal("/Demo/Sub/" + new string('a', 128), selector.AUTOSARPathName);
        // Subset ignores duplicates and any extra property names; it only requires each of the
        // three levels to have reported ShortName.
        Assert.Subset(new HashSet<string>(events), new HashSet<string> { "element:ShortName", "descriptor:ShortName", "static:ShortName" });
        Assert.True(project.IsProjectDirty);
      }
    }

    /// <summary>
    /// Each case breaks one rule: a leading digit, a hyphen, an empty name, and a 129-character
    /// name made of 'a' plus 128 padding characters.
    /// </summary>
    [Theory]
    [InlineData("1abc", 0)]
    [InlineData("a-b", 0)]
    [InlineData("", 0)]
    [InlineData("a", 128)]
    public void ShortNameBreakingPatternOrLengthIsRefusedWithAMessage(string name, int padding)
    {
      using (var project = new Project())
      {
        IReferrable selector = Selector(Sub(TestModel.Load(project, Packages)));
        name += new string('b', padding);

        // TrySet reports the refusal without changing anything; the result converts to bool for
        // Assert.False and carries a message.
        ElementCheckResult result = selector.ShortName.TrySet(name);

        Assert.False(result);
        Assert.NotNull(result.Message);
        Assert.Throws<ArgumentException>(() => selector.ShortName.Set(name));
        // Neither the refused TrySet nor the throwing Set may leave a partial change: the old name
        // stays and the project stays clean.
        Assert.Equal("Selector", selector.ShortName.Value);
        Assert.False(project.IsProjectDirty);
      }
    }

    [Fact]
    public void AddNewMoveAndRemoveChildrenFireCollectionEvents()
    {
      using (var project = new Project())
      {
        IARPackage demo = Demo(TestModel.Load(project, Packages));
        var actions = new List<NotifyCollectionChangedAction>();
        demo.ArPackages.CollectionChanged += (s, e) => actions.Add(e.Action);

        // AddNew appends after Sub; the new package is renamed so that the order check can name
        // it.
        IARPackage added = demo.ArPackages.AddNew();
        added.ShortName.Set("Second");
        // Moving to index 0 reorders in place; the event list below shows the move is raised as
        // Reset.
        Assert.True(demo.ArPackages.TryMove(added, 0));
        Assert.Equal(new[] { "Second", "Sub" }, demo.ArPackages.Select(p => p.ShortName.Value));
        // Remove both detaches the package and marks it deleted.
        Assert.True(demo.ArPackages.Remove(added));

        Assert.Equal(new[] { "Sub" }, demo.ArPackages.Select(p => p.ShortName.Value));
        Assert.True(added.IsDeleted);
        // Exactly three list events in this order: the add, the move as Reset, and the remove.
        // Renaming the added package raises nothing on the list.
        Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Remove }, actions);
      }
    }

    [Fact]
    public void ReferencesResolveByAbsoluteAndRelativePathAndFollowTheirTarget()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        ICollection all = Collection(Demo(root), "All");
        IReferrable selector = Selector(Sub(root));

        // The relative path resolves through Demo's reference base labelled sub, which points at
        // /Demo/Sub. Selector therefore becomes /Demo/Sub/Selector.
        all.ElementRefs.Add("Selector", "SW-SYSTEMCONST", "sub");
        // An absolute path to a name that does not exist yet: the reference is kept, unresolved,
        // with a message.
        all.ElementRefs.Add("/Demo/Sub/Missing", "SW-SYSTEMCONST");
        // Enumeration yields only resolved targets: the loaded reference and the relative one. The
        // unresolved third entry is skipped.
        Assert.Equal(new[] { selector, selector }, all.ElementRefs);
        Assert.NotNull(all.ElementRefs.AUTOSARReferences.Last().Message);

        // After the rename, the pending /Demo/Sub/Missing fits, and the two existing references
        // follow the element to its new name.
        selector.ShortName.Set("Missing");
        Assert.Equal(new[] { selector, selector, selector }, all.ElementRefs);
        // The shortest path of each goes through the reference base of the package.
        Assert.All(all.ElementRefs.AUTOSARReferences, s => Assert.Equal(("Missing", "sub", "SW-SYSTEMCONST"), (s.ExportInformation.Path, s.ExportInformation.Base, s.ExportInformation.Dest)));
      }
    }

    [Fact]
    public void RemovingSeveralReferencesAtOnceDeletesThemAsSingleRemovalDoes()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        ICollection all = Collection(Demo(root), "All");
        // A second kind of reference, to the default project file, is added so that its own list
        // type's bulk Remove is covered as well.
        IAutosarProjectFile file = root.DefaultAutosarProjectFile.Value;
        all.AutosarProjectFileRefs.Add(file);
        // The reference objects are captured before removal so that their IsDeleted flags can
        // still be checked once the lists have dropped them.
        ObjectReference[] references = ((IInternalReferenceDescriptor)all.ElementRefs).GetReferenceChildren().Concat(((IInternalReferenceDescriptor)all.AutosarProjectFileRefs).GetReferenceChildren()).ToArray();

        ((ARListDescriptor<IElementRefs>)all.ElementRefs).Remove(all.ElementRefs.Cast<IElementRefs>().ToArray());
        ((ORListDescriptor<IAutosarProjectFile>)all.AutosarProjectFileRefs).Remove(new[] { file });

        // One element reference from the loaded All plus the added file reference.
        Assert.Equal(2, references.Length);
        Assert.All(references, r => Assert.True(r.IsDeleted));
      }
    }

    /// <summary>
    /// Four ways to miss: a base label that no package declares, a base that names no package, a
    /// DEST type that does not match the element, and a path shared by two elements named Twin.
    /// </summary>
    [Theory]
    [InlineData("Selector", "nobase", "SW-SYSTEMCONST")]
    [InlineData("Selector", "nopackage", "SW-SYSTEMCONST")]
    [InlineData("/Demo/Sub/Selector", null, "COLLECTION")]
    [InlineData("/Demo/Sub/Twin", null, "SW-SYSTEMCONST")]
    public void ReferencesWithoutOneFittingTargetStayUnresolvedAndKeepTheirPath(string path, string baseName, string dest)
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        ((ARPackage)Sub(root)).AddNewElement(typeof(SwSystemconst)).ShortName.Set("Twin");
        ((ARPackage)Sub(root)).AddNewElement(typeof(SwSystemconst)).ShortName.Set("Twin");
        // A reference base that names no package gives no absolute path.
        Demo(root).ReferenceBases.AddNew().ShortLabel.Set("nopackage");
        ICollection all = Collection(Demo(root), "All");

        all.ElementRefs.Add(path, dest, baseName);

        // Last is the reference just added. It must have no target, carry a message, and keep
        // path, base and DEST exactly as given.
        ObjectReferenceState state = all.ElementRefs.AUTOSARReferences.Last();
        Assert.Null(state.GetTarget<IReferrable>());
        Assert.NotNull(state.Message);
        // null is mapped to string.Empty on both sides, so the check does not depend on how an
        // absent base is stored.
        Assert.Equal((path, baseName ?? string.Empty, dest), (state.ExportInformation.Path, state.ExportInformation.Base ?? string.Empty, state.ExportInformation.Dest));
      }
    }

    [Fact]
    public void DeepCopyNamesTheCopyRetargetsInnerReferencesAndCopiesMixedContent()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        IARPackage sub = Sub(root);
        IReferrable selector = Selector(sub);
        // Passed by ref and indexed below, so AddCopy leaves it non-null.
        ICloneProtocol protocol = null;

        // Sub is copied into its own parent Demo, where the name Sub is already taken, so the copy
        // is written back with a prefixed name.
        IARPackage copy = ((ListDescriptor<IARPackage, ARPackage>)Demo(root).ArPackages).AddCopy(sub, ref protocol, true);

        Assert.Equal("/Demo/CopyOf_Sub", copy.AUTOSARPathName);
        IReferrable copiedSelector = Selector(copy);
        // The protocol maps the original Selector to its copy.
        Assert.Same(copiedSelector, ((ICopyProtocol)protocol)[selector]);
        // The copied Inner refers to the copied Selector while the original Inner keeps the
        // original, so references inside the copied subtree are retargeted.
        Assert.Same(copiedSelector, Collection(copy, "Inner").ElementRefs.Single());
        Assert.Same(selector, Collection(sub, "Inner").ElementRefs.Single());
        // The written model must hold exactly two DESC elements with identical markup, so the bold
        // and tag runs are copied, not flattened.
        XElement written = XElement.Parse(TestModel.Write(root));
        var descs = written.Descendants(XName.Get("DESC", TestModel.Namespace)).Select(d => d.ToString()).ToList();
        Assert.Equal(2, descs.Count);
        Assert.Equal(descs[0], descs[1]);
      }
    }

    [Fact]
    public void DeleteRemovesFromOwnerNotifiesAndReferencesResolveAgainWhenAMatchingTargetAppears()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        ICollection all = Collection(Demo(root), "All");
        IReferrable selector = Selector(Sub(root));
        // One list collects the owner's collection event and the element's deleted event, so that
        // their order can be checked.
        var events = new List<string>();
        ((BaseElement)selector).NotifyDeleted += (s, e) => events.Add("deleted");
        Sub(root).Elements.CollectionChanged += (s, e) => events.Add(e.Action.ToString());

        // Within this scope, the reference from All survives the deletion as an unresolved entry
        // holding its path.
        using (AutosarReference.KeepAliveForRetarget())
        {
          selector.Delete();
        }

        Assert.True(selector.IsDeleted);
        Assert.DoesNotContain(selector, Sub(root).Elements);
        // The owner's list reports Remove before the element raises its own deleted event.
        Assert.Equal(new[] { "Remove", "deleted" }, events);
        // The reference yields no target but still holds the absolute path of the deleted element.
        Assert.Empty(all.ElementRefs);
        Assert.Equal("/Demo/Sub/Selector", all.ElementRefs.AUTOSARReferences.Single().AbsolutePath());
        // A new element of the same type under the same path is picked up by the pending reference
        // without adding it again.
        var fresh = ((ARPackage)Sub(root)).AddNewElement(typeof(SwSystemconst));
        fresh.ShortName.Set("Selector");
        Assert.Same(fresh, all.ElementRefs.Single());
      }
    }

    [Fact]
    public void DeleteForComfortableAccessWithoutDependenciesDeletesWithoutAsking()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        IARPackage sub = Sub(root);
        ICollection all = Collection(Demo(root), "All");
        // Records any confirmation requests; none may come, since Sub has no deletion
        // dependencies.
        var asked = new List<DeletionConfirmationProperties>();
        EventHandler<DeletionConfirmationProperties> hook = (s, e) => asked.Add(e);
        BaseElementStatic.DeletionConfirmationRequested += hook;
        try
        {
          Assert.Empty(((BaseElement)sub).GetAllDeletionDependencies());
          // Returns true once the deletion has taken place.
          Assert.True(((BaseElement)sub).DeleteForComfortableAccess());
        }
        finally
        {
          BaseElementStatic.DeletionConfirmationRequested -= hook;
        }

        Assert.Empty(asked);
        Assert.True(sub.IsDeleted);
        Assert.Empty(Demo(root).ArPackages);
        // References to the deleted subtree are dropped.
        Assert.Empty(all.ElementRefs.AUTOSARReferences);
      }
    }

    [Fact]
    public void DialogCommitsOnDisposeAfterCommitDialogAndRollsBackOtherwise()
    {
      using (var project = new Project())
      {
        IReferrable selector = Selector(Sub(TestModel.Load(project, Packages)));
        var events = new List<string>();
        selector.PropertyChanged += (s, e) => events.Add(e.PropertyName);
        // Inside a dialog, edits are visible through the element at once, but its property change
        // events are held back until the dialog ends.
        using (IDialogContainer dialog = ((BaseElement)selector).OpenDialog())
        {
          selector.ShortName.Set("InDialog");
          Assert.Equal("InDialog", selector.ShortName.Value);
          Assert.Empty(events);
          // Disposing with CommitDialog set keeps the change and only then raises the held events.
          dialog.CommitDialog = true;
        }

        Assert.Equal("InDialog", selector.ShortName.Value);
        Assert.Contains("ShortName", events);
        // Disposing without setting CommitDialog rolls back to the last committed name.
        using (((BaseElement)selector).OpenDialog())
        {
          selector.ShortName.Set("Cancelled");
        }

        Assert.Equal("InDialog", selector.ShortName.Value);
      }
    }

    /// <summary>
    /// An inner dialog that is rolled back, inside an outer one that commits, leaves Outer. An
    /// inner commit into an outer rollback restores the loaded Selector. Committing both keeps
    /// Inner.
    /// </summary>
    [Theory]
    [InlineData(false, true, "Outer")]
    [InlineData(true, false, "Selector")]
    [InlineData(true, true, "Inner")]
    public void NestedDialogCommitsIntoItsOuterDialogOnly(bool commitInner, bool commitOuter, string expected)
    {
      using (var project = new Project())
      {
        IReferrable selector = Selector(Sub(TestModel.Load(project, Packages)));
        using (IDialogContainer outer = ((BaseElement)selector).OpenDialog())
        {
          selector.ShortName.Set("Outer");
          using (IDialogContainer inner = ((BaseElement)selector).OpenDialog())
          {
            selector.ShortName.Set("Inner");
            inner.CommitDialog = commitInner;
          }

          // After the inner dialog ends, the value is the inner one only if it was committed;
          // otherwise the outer's pending Outer is back.
          Assert.Equal(commitInner ? "Inner" : "Outer", selector.ShortName.Value);
          outer.CommitDialog = commitOuter;
        }

        Assert.Equal(expected, selector.ShortName.Value);
      }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void SettingTheStoredChildAgainKeepsItRegistered(bool inDialog)
    {
      using (var project = new Project())
      {
        IARPackage demo = Demo(TestModel.Load(project, Packages));
        // SetNew creates and stores a fresh AdminData, which the project registers by its SdId.
        IAdminData adminData = demo.AdminData.SetNew();
        // SetField is protected; no public setter stores an existing instance again.
        MethodInfo setField = demo.AdminData.GetType().GetMethod("SetField", BindingFlags.Instance | BindingFlags.NonPublic);
        // Registration means that the project finds the object by id and lists it among all
        // IAdminData. Storing the same instance again must not undo that.
        Action assertRegistered = () =>
        {
          Assert.Same(adminData, project.GetObject<IAdminData>(adminData.SdId));
          Assert.Contains(adminData, project.QueryElements<IAdminData>());
        };

        if (inDialog)
        {
          using (IDialogContainer dialog = ((BaseElement)demo).OpenDialog())
          {
            // Sets the container value over itself.
            setField.Invoke(demo.AdminData, new object[] { adminData });
            // Checked inside the dialog as well, before the commit.
            assertRegistered();
            // The commit stores the unchanged value over the field.
            dialog.CommitDialog = true;
          }
        }
        else
        {
          // Outside a dialog, the same instance is stored straight into the field.
          setField.Invoke(demo.AdminData, new object[] { adminData });
        }

        Assert.Same(adminData, demo.AdminData.Value);
        assertRegistered();
      }
    }

    [Fact]
    public void UndoAndRedoRevertAndRepeatOneUserLevelChangeEach()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        IARPackage demo = Demo(root), sub = Sub(root);
        IReferrable selector = Selector(sub);
        ICollection all = Collection(demo, "All");
        // Created before tracking starts, so this SetNew is not in the undo history.
        IAdminData adminData = demo.AdminData.SetNew();
        // DoTracking and Instance are global; finally switches tracking off and clears the history
        // so that other tests start empty.
        UndoRedoManager.DoTracking = true;
        try
        {
          // Five tracked user-level steps follow: replacing AdminData, rename, add package, add
          // reference and remove Sub. Each Undo below reverts one of them, newest first.
          demo.AdminData.SetNew();
          selector.ShortName.Set("Chooser");
          IARPackage added = demo.ArPackages.AddNew();
          all.ElementRefs.Add("/Demo/All", "COLLECTION");
          Assert.True(demo.ArPackages.Remove(sub));

          Assert.True(UndoRedoManager.Instance.Undo());
          // Undoing the removal puts Sub back at its former index, before the added package, and
          // revives Selector.
          Assert.Equal(new[] { sub, added }, demo.ArPackages);
          Assert.False(selector.IsDeleted);
          // The new reference to /Demo/All resolves to the collection itself.
          Assert.Equal(new IReferrable[] { selector, all }, all.ElementRefs);
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Single(all.ElementRefs);
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Equal(new[] { sub }, demo.ArPackages);
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Equal("Selector", selector.ShortName.Value);
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Same(adminData, demo.AdminData.Value);
          Assert.False(adminData.IsDeleted);
          // After five undos no step remains.
          Assert.False(UndoRedoManager.Instance.CanUndo);

          // Redo repeats in original order; replacing AdminData again deletes the old instance.
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.True(adminData.IsDeleted);
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.Equal("Chooser", selector.ShortName.Value);
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.Equal(new[] { sub, added }, demo.ArPackages);
        }
        finally
        {
          UndoRedoManager.DoTracking = false;
          UndoRedoManager.Instance.Clear();
        }
      }
    }
  }
}
