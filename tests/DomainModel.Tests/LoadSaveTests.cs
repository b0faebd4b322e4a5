using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class LoadSaveTests
  {
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME>" +
      "<ELEMENTS><COLLECTION><SHORT-NAME>All</SHORT-NAME>" +
      "<ELEMENT-REFS><ELEMENT-REF DEST=\"SW-SYSTEMCONST\">/Demo/Sub/Selector</ELEMENT-REF></ELEMENT-REFS>" +
      "</COLLECTION></ELEMENTS>" +
      "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>Selector</SHORT-NAME></SW-SYSTEMCONST>" +
      "</ELEMENTS></AR-PACKAGE></AR-PACKAGES>" +
      "</AR-PACKAGE>";

    [Fact]
    public void LoadAndWriteBackKeepsPackagesElementsAndReferences()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);

        IARPackage demo = root.ArPackages.Single();
        Assert.Equal("/Demo", demo.AUTOSARPathName);
        Assert.Equal("/Demo/Sub/Selector", demo.ArPackages.Single().Elements.Single().AUTOSARPathName);

        XElement written = XElement.Parse(TestModel.Write(root));
        XElement expected = XElement.Parse(TestModel.Arxml(Packages));
        Assert.Equal(Normalize(expected), Normalize(written));
      }
    }

    private static string Normalize(XElement element)
    {
      return element.ToString(SaveOptions.DisableFormatting);
    }
  }
}
