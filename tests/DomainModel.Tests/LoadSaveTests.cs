/*
 * Tests loading, saving and reloading ARXML through Project. TestModel.Load builds a model from a
 * package fragment, references resolve to the loaded elements, and the written model equals the
 * input once both sides pass through TestModel.Normalize. Save writes to the root's default
 * project file, which a second Project loads again. Other tests cover references to element kinds
 * the model cannot resolve, unknown tags, malformed files and refused content. Those tests collect
 * messages through the static RawMessage.Submitted event and detach the handler in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class LoadSaveTests
  {
    // Nested packages, elements of several areas (variant handling, general classes, build actions,
    // documentation), a reference relative to a REFERENCE-BASE and an absolute one.
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME>" +
      "<REFERENCE-BASES><REFERENCE-BASE><SHORT-LABEL>Constants</SHORT-LABEL><IS-DEFAULT>false</IS-DEFAULT>" +
      "<PACKAGE-REF DEST=\"AR-PACKAGE\">/Demo/Sub</PACKAGE-REF></REFERENCE-BASE></REFERENCE-BASES>" +
      "<ELEMENTS><COLLECTION><SHORT-NAME>All</SHORT-NAME>" +
      "<ELEMENT-REFS><ELEMENT-REF DEST=\"BUILD-ACTION-MANIFEST\">/Demo/Build</ELEMENT-REF></ELEMENT-REFS>" +
      "</COLLECTION>" +
      "<SW-SYSTEMCONSTANT-VALUE-SET><SHORT-NAME>Values</SHORT-NAME><SW-SYSTEMCONSTANT-VALUES><SW-SYSTEMCONST-VALUE>" +
      "<SW-SYSTEMCONST-REF DEST=\"SW-SYSTEMCONST\" BASE=\"Constants\">Selector</SW-SYSTEMCONST-REF><VALUE>1</VALUE>" +
      "</SW-SYSTEMCONST-VALUE></SW-SYSTEMCONSTANT-VALUES></SW-SYSTEMCONSTANT-VALUE-SET>" +
      "<BUILD-ACTION-MANIFEST><SHORT-NAME>Build</SHORT-NAME></BUILD-ACTION-MANIFEST>" +
      "<DOCUMENTATION><SHORT-NAME>Doc</SHORT-NAME></DOCUMENTATION>" +
      "</ELEMENTS>" +
      "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>Selector</SHORT-NAME><DESC><L-2 L=\"EN\"><TT TYPE=\"T\">x</TT> selects</L-2></DESC></SW-SYSTEMCONST>" +
      "</ELEMENTS></AR-PACKAGE></AR-PACKAGES>" +
      "</AR-PACKAGE>";

    [Fact]
    public void LoadResolvesReferencesSaveAndReloadKeepTheModel()
    {
      // Declared outside the first block so the second project can load the saved file.
      string path;
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);

        IARPackage demo = root.ArPackages.Single();
        // Selector is the only element of /Demo/Sub.
        IReferrable selector = demo.ArPackages.Single().Elements.Single();
        Assert.Equal("/Demo/Sub/Selector", selector.AUTOSARPathName);
        var values = (ISwSystemconstantValueSet)demo.Elements.Single(element => element.ShortName.Value == "Values");
        // The reference written as Selector relative to base Constants, which points at /Demo/Sub,
        // resolves to that element.
        Assert.Same(selector, values.SwSystemconstantValues.Single().SwSystemconstRef.Value);
        // Writing reproduces the input, including the BASE attribute and the TT markup in the
        // description.
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(TestModel.Write(root)));

        // Read before Save and before the project is disposed at the end of the block.
        path = root.DefaultAutosarProjectFile.Value.FilePath.Value;
        project.Save();
      }

      using (var project = new Project())
      {
        // A fresh project reading the saved file resolves the relative reference again.
        IAutosar root = project.Load(path);

        var values = (ISwSystemconstantValueSet)root.ArPackages.Single().Elements.Single(element => element.ShortName.Value == "Values");
        Assert.Equal("/Demo/Sub/Selector", values.SwSystemconstantValues.Single().SwSystemconstRef.Value.AUTOSARPathName);
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(TestModel.Write(root)));
      }
    }

    [Fact]
    public void CriterionReferencesResolveAndReferencesToClassesOutsideThisPartStayUnresolvedAndAreWrittenBack()
    {
      // COMPU-METHOD, SW-COMPONENT-PROTOTYPE and VARIABLE-DATA-PROTOTYPE are no classes of this part.
      const string packages = "<AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS>" +
        "<POST-BUILD-VARIANT-CRITERION><SHORT-NAME>Mode</SHORT-NAME><COMPU-METHOD-REF DEST=\"COMPU-METHOD\">/P/Modes</COMPU-METHOD-REF></POST-BUILD-VARIANT-CRITERION>" +
        "<POST-BUILD-VARIANT-CRITERION-VALUE-SET><SHORT-NAME>Values</SHORT-NAME><POST-BUILD-VARIANT-CRITERION-VALUES><POST-BUILD-VARIANT-CRITERION-VALUE>" +
        "<VARIANT-CRITERION-REF DEST=\"POST-BUILD-VARIANT-CRITERION\">/P/Mode</VARIANT-CRITERION-REF><VALUE>1</VALUE>" +
        "</POST-BUILD-VARIANT-CRITERION-VALUE></POST-BUILD-VARIANT-CRITERION-VALUES></POST-BUILD-VARIANT-CRITERION-VALUE-SET>" +
        "<COLLECTION><SHORT-NAME>All</SHORT-NAME><VARIATION-POINT><SHORT-LABEL>Late</SHORT-LABEL><POST-BUILD-VARIANT-CONDITIONS><POST-BUILD-VARIANT-CONDITION>" +
        "<MATCHING-CRITERION-REF DEST=\"POST-BUILD-VARIANT-CRITERION\">/P/Mode</MATCHING-CRITERION-REF><VALUE>1</VALUE>" +
        "</POST-BUILD-VARIANT-CONDITION></POST-BUILD-VARIANT-CONDITIONS></VARIATION-POINT>" +
        "<SOURCE-INSTANCE-IREFS><SOURCE-INSTANCE-IREF><CONTEXT-ELEMENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Swc</CONTEXT-ELEMENT-REF>" +
        "<TARGET-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/Data</TARGET-REF></SOURCE-INSTANCE-IREF></SOURCE-INSTANCE-IREFS></COLLECTION>" +
        "</ELEMENTS></AR-PACKAGE>";
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, packages);

        IARPackage package = root.ArPackages.Single();
        var criterion = package.Elements.OfType<IPostBuildVariantCriterion>().Single();
        var collection = package.Elements.OfType<ICollection>().Single();
        // The value set and the variation point's condition both resolve to the one criterion.
        Assert.Same(criterion, package.Elements.OfType<IPostBuildVariantCriterionValueSet>().Single().PostBuildVariantCriterionValues.Single().VariantCriterionRef.Value);
        Assert.Same(criterion, collection.VariationPoint.Value.PostBuildVariantConditions.Single().MatchingCriterionRef.Value);
        IAnyInstanceRef iref = collection.SourceInstanceIrefs.Single();
        // These three references point at kinds the model has no class for.
        var outside = new[] { criterion.CompuMethodRef.AUTOSARReference, iref.ContextElementRef.AUTOSARReferences.Single(), iref.TargetRef.AUTOSARReference };
        // Each reference keeps no target and carries message 1106 with its written path as first
        // parameter; the XML is still written back unchanged.
        Assert.All(outside, state => Assert.Null(state.GetTarget<IReferrable>()));
        Assert.Equal(new[] { (1106, "/P/Modes"), (1106, "/P/Swc"), (1106, "/P/Data") }, outside.Select(state => (state.Message.Id, state.Message.Parameters[0].Text)));
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(packages)), TestModel.Normalize(TestModel.Write(root)));
      }
    }

    /// <summary>
    /// The first row is well-formed with an unknown element: it loads, drops the element and
    /// submits one message. The second row lacks closing tags, so Load returns null with one
    /// message.
    /// </summary>
    [Theory]
    [InlineData("<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><ELEMENTS><NO-SUCH-ELEMENT><SHORT-NAME>X</SHORT-NAME></NO-SUCH-ELEMENT></ELEMENTS></AR-PACKAGE>", true)]
    [InlineData("<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME>", false)]
    public void UnknownTagOrMalformedFileGivesAMessage(string packages, bool loads)
    {
      var messages = new List<RawMessage>();
      EventHandler<RawMessage> collect = (sender, message) => messages.Add(message);
      // Submitted is static, so the handler is removed in finally.
      RawMessage.Submitted += collect;
      try
      {
        using (var project = new Project())
        {
          // WriteTemp puts the document into a file so Project.Load reads it from disk.
          IAutosar root = project.Load(TestModel.WriteTemp(TestModel.Arxml(packages)));

          Assert.Equal(loads, root != null);
          Assert.Single(messages);
          if (loads)
          {
            Assert.Empty(root.ArPackages.Single().Elements);
          }
        }
      }
      finally
      {
        RawMessage.Submitted -= collect;
      }
    }

    [Fact]
    public void RefusedContentGivesNullWithAMessageAndAnEmptyShortNameBeforeANamedSiblingLoads()
    {
      var messages = new List<RawMessage>();
      EventHandler<RawMessage> collect = (sender, message) => messages.Add(message);
      RawMessage.Submitted += collect;
      try
      {
        using (var project = new Project())
        {
          // An unknown DEST value makes the whole load return null, with a message naming that
          // value.
          Assert.Null(project.Load(TestModel.WriteTemp(TestModel.Arxml("<AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS><COLLECTION><SHORT-NAME>All</SHORT-NAME>" +
            "<ELEMENT-REFS><ELEMENT-REF DEST=\"NO-SUCH-THING\">/P/X</ELEMENT-REF></ELEMENT-REFS></COLLECTION></ELEMENTS></AR-PACKAGE>"))));
          Assert.Contains(messages, message => message.ToString().Contains("NO-SUCH-THING"));

          // An empty SHORT-NAME loads as a null short name, and the named sibling after it still
          // loads.
          IAutosar root = TestModel.Load(project, "<AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS>" +
            "<SW-SYSTEMCONST><SHORT-NAME></SHORT-NAME></SW-SYSTEMCONST><SW-SYSTEMCONST><SHORT-NAME>Ok</SHORT-NAME></SW-SYSTEMCONST></ELEMENTS></AR-PACKAGE>");
          Assert.Equal(new string[] { null, "Ok" }, root.ArPackages.Single().Elements.Select(element => element.ShortName.Value));
        }
      }
      finally
      {
        RawMessage.Submitted -= collect;
      }
    }
  }
}
