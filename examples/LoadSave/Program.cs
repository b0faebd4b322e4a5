/*
 * Loads an AUTOSAR XML file into a Project, prints its package tree, and writes the model back to
 * a second file. Main picks the two paths, loads the model, and walks every top-level package with
 * the recursive Print. It then writes through the root's default project file and disposes the
 * project. With no arguments, a built-in sample is first written to the temporary folder and
 * loaded from there.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace LoadSave
{
    /// <summary>
    /// Loads an ARXML file into a project, prints its packages and elements, and writes the model back.
    /// Usage: LoadSave [input.arxml [output.arxml]]; without input a small built-in sample is loaded.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 1 when loading yields no root and 0 after writing; exceptions from loading or
        /// writing are not caught here.
        /// </summary>
        public static int Main(string[] args)
        {
            // Subscribes before Load so messages raised while loading reach standard error; the
            // string concatenation uses RawMessage.ToString, which gives the area, the three
            // numbers, the severity and the parameter texts.
            RawMessage.Submitted += (sender, message) => Console.Error.WriteLine("message: " + message);

            string input = args.Length > 0 ? args[0] : WriteSample();
            // Path.ChangeExtension replaces only the last extension, so "model.arxml" becomes
            // "model.out.arxml"; without arguments the output lands beside the temporary sample.
            string output = args.Length > 1 ? args[1] : Path.ChangeExtension(input, ".out.arxml");

            using (var project = new Project())
            {
                IAutosar root = project.Load(input);
                // A null root is the only load failure handled here; nothing is written in that
                // case.
                if (root == null)
                {
                    Console.Error.WriteLine("could not load " + input);
                    return 1;
                }

                foreach (IARPackage package in root.ArPackages)
                {
                    Print(package, 0);
                }

                ((AutosarProjectFile)root.DefaultAutosarProjectFile.Value).Write(output);
                Console.WriteLine("written to " + output);
            }

            return 0;
        }

        private static void Print(IARPackage package, int depth)
        {
            // Two spaces per level, so a package at depth 2 is indented by four spaces.
            string indent = new string(' ', depth * 2);
            Console.WriteLine("{0}{1} [{2}]", indent, package.AUTOSARPathName, AUTOSARMapper.Dest(package.GetType()));
            foreach (IPackageableElement element in package.Elements)
            {
                // Elements get two more spaces than their package, the same as child packages one
                // level down.
                Console.WriteLine("{0}  {1} [{2}]", indent, element.AUTOSARPathName, AUTOSARMapper.Dest(element.GetType()));
            }

            foreach (IARPackage child in package.ArPackages)
            {
                // For the sample, Demo prints at depth 0, then SystemConstants and Values at depth
                // 1, with their elements, such as VariantSelector, indented by four spaces.
                Print(child, depth + 1);
            }
        }

        /// <summary>
        /// Writes the built-in sample to a temporary file and returns its path.
        /// </summary>
        private static string WriteSample()
        {
            // The file name is fixed, so each run without arguments overwrites the same temporary
            // file.
            string path = Path.Combine(Path.GetTempPath(), "LoadSaveSample.arxml");
            File.WriteAllText(path, Sample);
            return path;
        }

        /// <summary>
        /// Nested packages, a reference base, a relative and an absolute reference, and a description.
        /// </summary>
        private const string Sample =
@"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""http://autosar.org/schema/r4.0 AUTOSAR_4-3-0.xsd"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <REFERENCE-BASES>
        <REFERENCE-BASE>
          <SHORT-LABEL>Constants</SHORT-LABEL>
          <IS-DEFAULT>false</IS-DEFAULT>
          <IS-GLOBAL>false</IS-GLOBAL>
          <BASE-IS-THIS-PACKAGE>false</BASE-IS-THIS-PACKAGE>
          <PACKAGE-REF DEST=""AR-PACKAGE"">/Demo/SystemConstants</PACKAGE-REF>
        </REFERENCE-BASE>
      </REFERENCE-BASES>
      <AR-PACKAGES>
        <AR-PACKAGE>
          <SHORT-NAME>SystemConstants</SHORT-NAME>
          <ELEMENTS>
            <SW-SYSTEMCONST>
              <SHORT-NAME>VariantSelector</SHORT-NAME>
              <DESC>
                <L-2 L=""EN"">Selects the variant of the demo.</L-2>
              </DESC>
            </SW-SYSTEMCONST>
          </ELEMENTS>
        </AR-PACKAGE>
        <AR-PACKAGE>
          <SHORT-NAME>Values</SHORT-NAME>
          <ELEMENTS>
            <SW-SYSTEMCONSTANT-VALUE-SET>
              <SHORT-NAME>Variant1</SHORT-NAME>
              <SW-SYSTEMCONSTANT-VALUES>
                <SW-SYSTEMCONST-VALUE>
                  <SW-SYSTEMCONST-REF DEST=""SW-SYSTEMCONST"" BASE=""Constants"">VariantSelector</SW-SYSTEMCONST-REF>
                  <VALUE>1</VALUE>
                </SW-SYSTEMCONST-VALUE>
              </SW-SYSTEMCONSTANT-VALUES>
            </SW-SYSTEMCONSTANT-VALUE-SET>
            <COLLECTION>
              <SHORT-NAME>AllConstants</SHORT-NAME>
              <ELEMENT-REFS>
                <ELEMENT-REF DEST=""SW-SYSTEMCONST"">/Demo/SystemConstants/VariantSelector</ELEMENT-REF>
              </ELEMENT-REFS>
            </COLLECTION>
          </ELEMENTS>
        </AR-PACKAGE>
      </AR-PACKAGES>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";
    }
}
