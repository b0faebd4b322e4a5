/*
 * Checks that administrative data, special data, variation points, value sets and special data
 * definitions survive a load into a fresh Project and a write back. The written XML is compared
 * with the input as TestModel.Arxml wraps it. Other tests edit a primitive list of binding times,
 * directly and through the global undo manager, and check timestamp output under a foreign
 * culture. They also read standalone objects with ReadFromXml and write them back with WriteToXml.
 * The current culture and undo tracking are global, so they are restored in finally blocks.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core.UndoRedo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ModelRestrictionTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.SpecialDataDef;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class GeneralElementTests
  {
    /// <summary>
    /// A constant Sel plus a value set with a UUID. Its admin data holds a doc revision and nested
    /// special data groups with a reference, a numeric SDF and a variation point whose condition
    /// refers to Sel. The set also holds one value for Sel.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Vars</SHORT-NAME><ELEMENTS>" +
      "<SW-SYSTEMCONST><SHORT-NAME>Sel</SHORT-NAME></SW-SYSTEMCONST>" +
      "<SW-SYSTEMCONSTANT-VALUE-SET UUID=\"2f0b6a4e-1c1d-4e0a-9a51-0c4f6c1d2e3f\"><SHORT-NAME>Values</SHORT-NAME>" +
      "<ADMIN-DATA><LANGUAGE>DE</LANGUAGE><USED-LANGUAGES><L-10 L=\"DE\" xml:space=\"preserve\">Deutsch</L-10><L-10 L=\"EN\" xml:space=\"preserve\">English</L-10></USED-LANGUAGES>" +
      "<DOC-REVISIONS><DOC-REVISION><REVISION-LABEL>1.0.0</REVISION-LABEL><REVISION-LABEL-P-1>0.9.0</REVISION-LABEL-P-1><STATE>released</STATE><ISSUED-BY>QA</ISSUED-BY>" +
      "<MODIFICATIONS><MODIFICATION><CHANGE><L-2 L=\"EN\">created</L-2></CHANGE><REASON><L-2 L=\"EN\">new</L-2></REASON></MODIFICATION></MODIFICATIONS>" +
      "</DOC-REVISION></DOC-REVISIONS>" +
      "<SDGS><SDG GID=\"Tool\"><SDG-CAPTION><SHORT-NAME>Caption</SHORT-NAME></SDG-CAPTION><SD GID=\"Name\">Gen</SD>" +
      "<SDXF><REFERRABLE-REF DEST=\"SW-SYSTEMCONST\">/Vars/Sel</REFERRABLE-REF></SDXF><SDF GID=\"Rate\"><VALUE>1.5</VALUE></SDF><SDG S=\"checksum\" GID=\"Inner\"><SD GID=\"Version\">2</SD></SDG><SD GID=\"Mode\">fast</SD>" +
      "<VARIATION-POINT><SHORT-LABEL>Opt</SHORT-LABEL>" +
      "<SW-SYSCOND BINDING-TIME=\"PRE-COMPILE-TIME\"><SYSC-REF DEST=\"SW-SYSTEMCONST\">/Vars/Sel</SYSC-REF> == 1</SW-SYSCOND></VARIATION-POINT></SDG></SDGS></ADMIN-DATA>" +
      "<SW-SYSTEMCONSTANT-VALUES><SW-SYSTEMCONST-VALUE><SW-SYSTEMCONST-REF DEST=\"SW-SYSTEMCONST\">/Vars/Sel</SW-SYSTEMCONST-REF>" +
      "<VALUE>1</VALUE></SW-SYSTEMCONST-VALUE></SW-SYSTEMCONSTANT-VALUES></SW-SYSTEMCONSTANT-VALUE-SET>" +
      "</ELEMENTS></AR-PACKAGE>";

    [Fact]
    public void AdminDataSpecialDataVariationPointAndValueSetReadAndWriteBack()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);

        var set = root.ArPackages.Single().Elements.OfType<ISwSystemconstantValueSet>().Single();
        Assert.Equal("released", set.AdminData.Value.DocRevisions.Single().State.Value);
        ISdg sdg = set.AdminData.Value.Sdgs.Single();
        Assert.Equal("Tool", sdg.Gid.Value);
        // The two SD entries come back in order as one list even though an SDXF, an SDF and an
        // inner SDG lie between them. The write-back below must still restore the original
        // interleaving.
        Assert.Equal(new[] { "Name", "Mode" }, sdg.SdgContents.Value.Sd.Select(sd => sd.Gid.Value));
        Assert.Equal("Inner", sdg.SdgContents.Value.Sdg.Single().Gid.Value);
        Assert.Equal("Sel", sdg.SdgContents.Value.Sdxf.Single().ReferrableRef.Value.ShortName.Value);
        // The condition mixes a reference with literal text; SyscRef lists only the referenced
        // constant.
        IConditionByFormula condition = sdg.VariationPoint.Value.SwSyscond.Value;
        Assert.Equal(BindingTimeEnum.PreCompileTime, condition.BindingTime.Value);
        Assert.Equal("Sel", condition.SyscRef.Single().ShortName.Value);
        ISwSystemconstValue value = set.SwSystemconstantValues.Single();
        Assert.Equal("Sel", value.SwSystemconstRef.Value.ShortName.Value);

        XElement written = XElement.Parse(TestModel.Write(root));
        // Both sides are serialized without formatting, so any change to elements, attributes,
        // text or order fails the comparison.
        Assert.Equal(XElement.Parse(TestModel.Arxml(Packages)).ToString(SaveOptions.DisableFormatting), written.ToString(SaveOptions.DisableFormatting));
      }
    }

    [Fact]
    public void TimestampsAreWrittenInTheInterchangeFormatWhateverTheCulture()
    {
      // Adds a UTC timestamp attribute to the revision and a DATE element after ISSUED-BY.
      string packages = Packages.Replace("<DOC-REVISION>", "<DOC-REVISION T=\"2024-03-05T14:30:00Z\">").Replace("<ISSUED-BY>QA</ISSUED-BY>", "<ISSUED-BY>QA</ISSUED-BY><DATE>2024-03-05T14:30:00Z</DATE>");
      CultureInfo culture = CultureInfo.CurrentCulture;
      // The default calendar of th-TH in .NET is not Gregorian, so formatting with the current
      // culture would give a different year. The old culture is restored in finally.
      CultureInfo.CurrentCulture = new CultureInfo("th-TH");
      try
      {
        using (var project = new Project())
        {
          // The written values must parse with the invariant culture and equal the same instant as
          // the input.
          XElement revision = XElement.Parse(TestModel.Write(TestModel.Load(project, packages))).Descendants().Single(e => e.Name.LocalName == "DOC-REVISION");
          var time = new DateTimeOffset(2024, 3, 5, 14, 30, 0, TimeSpan.Zero);
          Assert.Equal(time, DateTimeOffset.Parse((string)revision.Attribute("T"), CultureInfo.InvariantCulture));
          Assert.Equal(time, DateTimeOffset.Parse((string)revision.Elements().Single(e => e.Name.LocalName == "DATE"), CultureInfo.InvariantCulture));
        }
      }
      finally
      {
        CultureInfo.CurrentCulture = culture;
      }
    }

    /// <summary>
    /// One SDG-DEF whose class Part holds one attribute of each of six kinds, with intervals,
    /// lengths, patterns, multiplicities and binding times. It also has an empty class Inner, which
    /// the aggregation and the reference point to.
    /// </summary>
    private const string SdgDefPackage =
      "<AR-PACKAGE><SHORT-NAME>Defs</SHORT-NAME><ELEMENTS><SDG-DEF><SHORT-NAME>ToolData</SHORT-NAME><SDG-CLASSES>" +
      "<SDG-CLASS><SHORT-NAME>Part</SHORT-NAME><GID>Part</GID><EXTENDS-META-CLASS>Identifiable</EXTENDS-META-CLASS><CAPTION>true</CAPTION><ATTRIBUTES>" +
      "<SDG-PRIMITIVE-ATTRIBUTE><SHORT-NAME>Level</SHORT-NAME><LONG-NAME><L-4 L=\"EN\">Level</L-4></LONG-NAME><CATEGORY>INT</CATEGORY><LOWER-MULTIPLICITY>0</LOWER-MULTIPLICITY><UPPER-MULTIPLICITY>1</UPPER-MULTIPLICITY>" +
      "<GID>Level</GID><MAX INTERVAL-TYPE=\"OPEN\">10</MAX><MAX-LENGTH>2</MAX-LENGTH><MIN INTERVAL-TYPE=\"CLOSED\">0</MIN><MIN-LENGTH>1</MIN-LENGTH><PATTERN>[0-9]+</PATTERN></SDG-PRIMITIVE-ATTRIBUTE>" +
      "<SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION><SHORT-NAME>Mode</SHORT-NAME><DESC><L-2 L=\"EN\">mode</L-2></DESC><LOWER-MULTIPLICITY>1</LOWER-MULTIPLICITY><UPPER-MULTIPLICITY-INFINITE>true</UPPER-MULTIPLICITY-INFINITE>" +
      "<GID>Mode</GID><MAX INTERVAL-TYPE=\"CLOSED\">5.5</MAX><MAX-LENGTH>8</MAX-LENGTH><MIN INTERVAL-TYPE=\"OPEN\">-1</MIN><MIN-LENGTH>1</MIN-LENGTH><PATTERN>[a-z]+</PATTERN><VARIATION>true</VARIATION>" +
      "<VALID-BINDING-TIMES><VALID-BINDING-TIME>SYSTEM-DESIGN-TIME</VALID-BINDING-TIME><VALID-BINDING-TIME>POST-BUILD</VALID-BINDING-TIME></VALID-BINDING-TIMES>" +
      "</SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION>" +
      "<SDG-AGGREGATION-WITH-VARIATION><SHORT-NAME>Sub</SHORT-NAME><CATEGORY>AGG</CATEGORY><UPPER-MULTIPLICITY>3</UPPER-MULTIPLICITY><GID>Sub</GID><VARIATION>false</VARIATION>" +
      "<VALID-BINDING-TIMES><VALID-BINDING-TIME>BLUEPRINT-DERIVATION-TIME</VALID-BINDING-TIME></VALID-BINDING-TIMES>" +
      "<SUB-SDG-REF DEST=\"SDG-CLASS\">/Defs/ToolData/Inner</SUB-SDG-REF></SDG-AGGREGATION-WITH-VARIATION>" +
      "<SDG-REFERENCE><SHORT-NAME>Peer</SHORT-NAME><DESC><L-2 L=\"EN\">peer</L-2></DESC><LOWER-MULTIPLICITY>0</LOWER-MULTIPLICITY><DEST-SDG-REF DEST=\"SDG-CLASS\">/Defs/ToolData/Inner</DEST-SDG-REF></SDG-REFERENCE>" +
      "<SDG-FOREIGN-REFERENCE><SHORT-NAME>Target</SHORT-NAME><LONG-NAME><L-4 L=\"EN\">Target</L-4></LONG-NAME><UPPER-MULTIPLICITY>1</UPPER-MULTIPLICITY><GID>Target</GID><DEST-META-CLASS>SwSystemconst</DEST-META-CLASS></SDG-FOREIGN-REFERENCE>" +
      "<SDG-FOREIGN-REFERENCE-WITH-VARIATION><SHORT-NAME>VarTarget</SHORT-NAME><CATEGORY>REF</CATEGORY><GID>VarTarget</GID><DEST-META-CLASS>SwSystemconst</DEST-META-CLASS>" +
      "<VARIATION>false</VARIATION><VALID-BINDING-TIMES><VALID-BINDING-TIME>LINK-TIME</VALID-BINDING-TIME></VALID-BINDING-TIMES></SDG-FOREIGN-REFERENCE-WITH-VARIATION>" +
      "</ATTRIBUTES></SDG-CLASS><SDG-CLASS><SHORT-NAME>Inner</SHORT-NAME><GID>Inner</GID></SDG-CLASS></SDG-CLASSES></SDG-DEF></ELEMENTS></AR-PACKAGE>";

    [Fact]
    public void SpecialDataDefinitionsReadAndWriteBack()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, SdgDefPackage);

        ISdgClass part = root.ArPackages.Single().Elements.OfType<ISdgDef>().Single().SdgClasses.First();
        // Each attribute kind is read into its own class, in document order.
        Assert.Equal(new[] { typeof(SdgPrimitiveAttribute), typeof(SdgPrimitiveAttributeWithVariation), typeof(SdgAggregationWithVariation),
          typeof(SdgReference), typeof(SdgForeignReference), typeof(SdgForeignReferenceWithVariation) }, part.Attributes.Select(a => a.GetType()));
        var level = (ISdgPrimitiveAttribute)part.Attributes.First();
        // The interval type of MAX and of MIN is kept separately for each bound.
        Assert.Equal(IntervalTypeEnum.Open, level.MaxIntervalType.Value);
        Assert.Equal(IntervalTypeEnum.Closed, level.MinIntervalType.Value);
        Assert.Equal("Inner", ((ISdgAggregationWithVariation)part.Attributes.ElementAt(2)).SubSdgRef.Value.ShortName.Value);

        XElement written = XElement.Parse(TestModel.Write(root));
        Assert.Equal(XElement.Parse(TestModel.Arxml(SdgDefPackage)).ToString(SaveOptions.DisableFormatting), written.ToString(SaveOptions.DisableFormatting));
      }
    }

    /// <summary>
    /// Returns the binding time list of the Mode attribute, loaded as SystemDesignTime then
    /// PostBuild.
    /// </summary>
    private static IPrimitiveListDescriptor<FullBindingTimeEnum> ModeBindingTimes(IAutosar root)
    {
      return root.ArPackages.Single().Elements.OfType<ISdgDef>().Single().SdgClasses.First()
        .Attributes.OfType<ISdgPrimitiveAttributeWithVariation>().Single().ValidBindingTimes;
    }

    [Fact]
    public void RemovingAValueMissingFromAPrimitiveListChangesNothingAndReportsFalse()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, SdgDefPackage);
        IPrimitiveListDescriptor<FullBindingTimeEnum> times = ModeBindingTimes(root);
        // Counts collection events to show that a no-op removal raises none.
        int changes = 0;
        ((INotifyCollectionChanged)times).CollectionChanged += (sender, e) => changes++;

        // TryRemove only validates and reports a removal of an absent value as allowed; Remove
        // then returns false without changing the list.
        Assert.True(times.TryRemove(FullBindingTimeEnum.LinkTime).IsValid);
        Assert.False(times.Remove(FullBindingTimeEnum.LinkTime));
        Assert.Equal(0, changes);
        Assert.Equal(new[] { FullBindingTimeEnum.SystemDesignTime, FullBindingTimeEnum.PostBuild }, times);

        // Removing a present value raises exactly one event.
        Assert.True(times.Remove(FullBindingTimeEnum.PostBuild));
        Assert.Equal(1, changes);
        Assert.Equal(new[] { FullBindingTimeEnum.SystemDesignTime }, times);
      }
    }

    [Fact]
    public void UndoAndRedoOfAddingADuplicateToAPrimitiveListKeepTheOrder()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, SdgDefPackage);
        IPrimitiveListDescriptor<FullBindingTimeEnum> times = ModeBindingTimes(root);
        FullBindingTimeEnum design = FullBindingTimeEnum.SystemDesignTime, post = FullBindingTimeEnum.PostBuild, link = FullBindingTimeEnum.LinkTime;
        // Clears the history first so that the Undo calls below act only on these steps.
        UndoRedoManager.Instance.Clear();
        UndoRedoManager.DoTracking = true;
        try
        {
          // The second add repeats design, so the list holds it twice.
          times.Add(link);
          times.Add(design);

          // Undo removes the appended design at the end, not the equal one at index 0.
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Equal(new[] { design, post, link }, times);
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.Equal(new[] { design, post, link, design }, times);

          // Removing the first of two equal values: redo after undo removes that one again.
          Assert.True(times.Remove(design));
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Equal(new[] { design, post, link, design }, times);
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.Equal(new[] { post, link, design }, times);

          // Three undos revert the removal and both adds, back to the loaded list; two redos then
          // repeat the adds in order.
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.True(UndoRedoManager.Instance.Undo());
          Assert.Equal(new[] { design, post }, times);
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.True(UndoRedoManager.Instance.Redo());
          Assert.Equal(new[] { design, post, link, design }, times);
        }
        finally
        {
          // Tracking is global, so it is switched off and the history cleared for other tests.
          UndoRedoManager.DoTracking = false;
          UndoRedoManager.Instance.Clear();
        }
      }
    }

    /// <summary>
    /// Three standalone objects with a label list, enum text, signed numbers and a variation point
    /// condition. Each input is already in the exact form the writer produces.
    /// </summary>
    [Theory]
    [InlineData(typeof(AutosarEngineeringObject), "<AUTOSAR-ENGINEERING-OBJECT><SHORT-LABEL>Main</SHORT-LABEL><CATEGORY>SWSRC</CATEGORY>" +
      "<REVISION-LABELS><REVISION-LABEL>1.0.0</REVISION-LABEL><REVISION-LABEL>1.1.0</REVISION-LABEL></REVISION-LABELS><DOMAIN>AUTOSAR</DOMAIN></AUTOSAR-ENGINEERING-OBJECT>")]
    [InlineData(typeof(DataFilter), "<DATA-FILTER><DATA-FILTER-TYPE>NEW-IS-WITHIN</DATA-FILTER-TYPE><MAX>20</MAX><MIN>-5</MIN></DATA-FILTER>")]
    [InlineData(typeof(NotAvailableValueSpecification), "<NOT-AVAILABLE-VALUE-SPECIFICATION><SHORT-LABEL>Na</SHORT-LABEL>" +
      "<VARIATION-POINT><SW-SYSCOND><SYSC-REF DEST=\"SW-SYSTEMCONST\">/Vars/Sel</SYSC-REF> &gt; 0</SW-SYSCOND></VARIATION-POINT>" +
      "<DEFAULT-PATTERN>255</DEFAULT-PATTERN></NOT-AVAILABLE-VALUE-SPECIFICATION>")]
    public void ObjectReadInImportModeIsWrittenBackUnchanged(Type type, string xml)
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        // The constructor gets the loaded package as owner, which places the object in the model
        // that holds /Vars/Sel.
        var element = (ARObject)Activator.CreateInstance(type, (BaseElement)root.ArPackages.Single());
        XElement node = XElement.Parse(xml);
        uint atElement = 0;
        element.ReadFromXml(node, ref atElement, new XmlReadProtocol(), true);

        var text = new StringBuilder();
        using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
          // WriteToXml writes only the content, so the test writes the enclosing element itself,
          // using the input's local name.
          writer.WriteStartElement(node.Name.LocalName);
          element.WriteToXml(writer, null, true, null);
          writer.WriteEndElement();
        }
        // The comparison is on exact strings, so element order and the escaped &gt; in the
        // condition must come back unchanged.
        Assert.Equal(xml, text.ToString());
      }
    }
  }
}
