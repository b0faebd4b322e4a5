using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

// The element registry of the library is process-wide: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  /// <summary>
  /// Small ARXML inputs for the tests: wraps packages in an AUTOSAR root, loads them into a project and writes them back.
  /// </summary>
  internal static class TestModel
  {
    public const string Namespace = "http://autosar.org/schema/r4.0";

    public static string Arxml(string packages)
    {
      return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<AUTOSAR xmlns=\"" + Namespace + "\"><AR-PACKAGES>" + packages + "</AR-PACKAGES></AUTOSAR>";
    }

    public static string WriteTemp(string xml)
    {
      string path = Path.Combine(Path.GetTempPath(), "DomainModelTests", Guid.NewGuid().ToString("N") + ".arxml");
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      File.WriteAllText(path, xml);
      return path;
    }

    /// <summary>Loads the packages (inner XML of AR-PACKAGES) into a new project.</summary>
    public static IAutosar Load(Project project, string packages)
    {
      IAutosar root = project.Load(WriteTemp(Arxml(packages)));
      Assert.NotNull(root);
      return root;
    }

    /// <summary>Writes one project file as a string.</summary>
    public static string Write(IAutosarProjectFile file)
    {
      var text = new StringBuilder();
      using (var writer = XmlWriter.Create(text))
      {
        ((AutosarProjectFile)file).WriteTo(writer);
      }
      return text.ToString();
    }

    public static string Write(IAutosar root)
    {
      return Write(root.DefaultAutosarProjectFile.Value);
    }

    /// <summary>
    /// Drops the indentation (white-space text in element-only content), keeps mixed content as it is and
    /// compares DATE as an instant (it is written back in the machine's offset).
    /// </summary>
    public static string Normalize(string xml)
    {
      XElement element = XElement.Parse(xml, LoadOptions.PreserveWhitespace);
      element.DescendantNodes().OfType<XText>()
        .Where(t => string.IsNullOrWhiteSpace(t.Value) && t.Parent.Nodes().OfType<XText>().All(s => string.IsNullOrWhiteSpace(s.Value)))
        .ToList().ForEach(t => t.Remove());
      element.Descendants().Where(e => e.Name.LocalName == "DATE").ToList()
        .ForEach(e => e.Value = DateTimeOffset.Parse(e.Value).UtcDateTime.ToString("o"));
      return element.ToString(SaveOptions.DisableFormatting);
    }
  }
}
