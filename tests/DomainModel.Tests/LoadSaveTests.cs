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
      string path;
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);

        IARPackage demo = root.ArPackages.Single();
        IReferrable selector = demo.ArPackages.Single().Elements.Single();
        Assert.Equal("/Demo/Sub/Selector", selector.AUTOSARPathName);
        var values = (ISwSystemconstantValueSet)demo.Elements.Single(element => element.ShortName.Value == "Values");
        Assert.Same(selector, values.SwSystemconstantValues.Single().SwSystemconstRef.Value);
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(TestModel.Write(root)));

        path = root.DefaultAutosarProjectFile.Value.FilePath.Value;
        project.Save();
      }

      using (var project = new Project())
      {
        IAutosar root = project.Load(path);

        var values = (ISwSystemconstantValueSet)root.ArPackages.Single().Elements.Single(element => element.ShortName.Value == "Values");
        Assert.Equal("/Demo/Sub/Selector", values.SwSystemconstantValues.Single().SwSystemconstRef.Value.AUTOSARPathName);
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(TestModel.Write(root)));
      }
    }

    [Theory]
    [InlineData("<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><ELEMENTS><NO-SUCH-ELEMENT><SHORT-NAME>X</SHORT-NAME></NO-SUCH-ELEMENT></ELEMENTS></AR-PACKAGE>", true)]
    [InlineData("<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME>", false)]
    public void UnknownTagOrMalformedFileGivesAMessage(string packages, bool loads)
    {
      var messages = new List<RawMessage>();
      EventHandler<RawMessage> collect = (sender, message) => messages.Add(message);
      RawMessage.Submitted += collect;
      try
      {
        using (var project = new Project())
        {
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
  }
}
