/*
 * Tests variant binding and formula calculation on one small package built as ARXML text. The
 * Model helper supplies five system constants, a value set named Values holding the test's own
 * values, a value set named Base that sets A to 100 and Inherited to 40, and a predefined variant
 * whose included variant brings in Base. Each test loads the text into a fresh Project, picks
 * elements by short name or type, and checks the results together with the RawMessage lists the
 * calls fill.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class BindingTests
  {
    private static string Constant(string name)
    {
      return "<SW-SYSTEMCONST><SHORT-NAME>" + name + "</SHORT-NAME></SW-SYSTEMCONST>";
    }

    /// <summary>
    /// References are absolute paths, so every helper points into the package V that Model creates.
    /// </summary>
    private static string Sysc(string name)
    {
      return "<SYSC-REF DEST=\"SW-SYSTEMCONST\">/V/" + name + "</SYSC-REF>";
    }

    /// <summary>
    /// Callers pass formulas that may already contain SYSC-REF markup built by Sysc.
    /// </summary>
    private static string Value(string name, string formula)
    {
      return "<SW-SYSTEMCONST-VALUE><SW-SYSTEMCONST-REF DEST=\"SW-SYSTEMCONST\">/V/" + name + "</SW-SYSTEMCONST-REF><VALUE>" + formula + "</VALUE></SW-SYSTEMCONST-VALUE>";
    }

    /// <summary>A collection whose variation point has the given condition.</summary>
    private static string Conditional(string name, string condition, string bindingTime = null)
    {
      // The BINDING-TIME attribute is left out entirely when no time is given, so such a condition
      // has no binding time.
      string attribute = bindingTime == null ? "" : " BINDING-TIME=\"" + bindingTime + "\"";
      return "<COLLECTION><SHORT-NAME>" + name + "</SHORT-NAME><VARIATION-POINT><SW-SYSCOND" + attribute + ">" + condition + "</SW-SYSCOND></VARIATION-POINT></COLLECTION>";
    }

    private static string Model(string values, string elements)
    {
      // The value sets come before the predefined variants, so Values is the first
      // ISwSystemconstantValueSet found by type. Variant refers to Values and includes Included,
      // which refers to Base, so A, set in both, resolves to its value from Values in the
      // calculation tests.
      return "<AR-PACKAGE><SHORT-NAME>V</SHORT-NAME><ELEMENTS>" + Constant("A") + Constant("B") + Constant("C") + Constant("Free") + Constant("Inherited") +
        ValueSet("Values", values) + ValueSet("Base", Value("A", "100") + Value("Inherited", "40")) +
        "<PREDEFINED-VARIANT><SHORT-NAME>Variant</SHORT-NAME><INCLUDED-VARIANT-REFS><INCLUDED-VARIANT-REF DEST=\"PREDEFINED-VARIANT\">/V/Included</INCLUDED-VARIANT-REF></INCLUDED-VARIANT-REFS>" +
        ValueSetRef("Values") + "</PREDEFINED-VARIANT><PREDEFINED-VARIANT><SHORT-NAME>Included</SHORT-NAME>" + ValueSetRef("Base") + "</PREDEFINED-VARIANT>" +
        elements + "</ELEMENTS></AR-PACKAGE>";
    }

    private static string ValueSet(string name, string values)
    {
      return "<SW-SYSTEMCONSTANT-VALUE-SET><SHORT-NAME>" + name + "</SHORT-NAME><SW-SYSTEMCONSTANT-VALUES>" + values + "</SW-SYSTEMCONSTANT-VALUES></SW-SYSTEMCONSTANT-VALUE-SET>";
    }

    private static string ValueSetRef(string name)
    {
      return "<SW-SYSTEMCONSTANT-VALUE-SET-REFS><SW-SYSTEMCONSTANT-VALUE-SET-REF DEST=\"SW-SYSTEMCONSTANT-VALUE-SET\">/V/" + name + "</SW-SYSTEMCONSTANT-VALUE-SET-REF></SW-SYSTEMCONSTANT-VALUE-SET-REFS>";
    }

    private static IPredefinedVariant Variant(IARPackage package)
    {
      // First returns Variant, not Included, because Model writes Variant first.
      return package.Elements.OfType<IPredefinedVariant>().First();
    }

    private static IConditionByFormula Condition(IARPackage package, string name)
    {
      // Follows the short name to the element's variation point and returns its system condition;
      // Single throws if that element was deleted.
      return ((IPackageableElement)package.Elements.Single(e => e.ShortName.Value == name)).VariationPoint.Value.SwSyscond.Value;
    }

    [Fact]
    public void BindRewritesFormulasDeletesFalseConditionsAndReportsTheTree()
    {
      using (var project = new Project())
      {
        // A = 3 and B = A * 2 = 6. Kept tests 6 == 6 and Dropped tests 3 > 5, written as &gt;
        // inside the XML; Late carries LINK-TIME, Unknown names a constant that does not exist and
        // Broken ends with a dangling plus.
        IARPackage package = TestModel.Load(project, Model(
          Value("A", "3") + Value("B", Sysc("A") + " * 2"),
          Conditional("Kept", Sysc("B") + " == 6") + Conditional("Dropped", Sysc("A") + " &gt; 5") +
          Conditional("Late", Sysc("A"), "LINK-TIME") + Conditional("Unknown", Sysc("Missing") + " + 1") +
          Conditional("Broken", "1 + " + Sysc("A") + " +"))).ArPackages.Single();
        var result = new List<RawMessage>();

        // Binding up to PreCompileTime leaves Late out, because LINK-TIME ranks above that limit.
        BindingAlgorithm.Bind(project, new BindingData(BindingTimeEnum.PreCompileTime, Variant(package)), result);

        // Dropped is gone because its condition is false; every other element keeps its place.
        Assert.Equal(new[] { "A", "B", "C", "Free", "Inherited", "Values", "Base", "Variant", "Included", "Kept", "Late", "Unknown", "Broken" }, package.Elements.Select(e => e.ShortName.Value));
        // Kept's true condition is rewritten to the literal 1.
        Assert.Equal("1", Condition(package, "Kept").ReadableContent().Trim());
        Assert.Equal(" sysc(0) ", Condition(package, "Late").CreateTextForFormulaParser());
        // Bind adds exactly one summary message, with the details as its children.
        RawMessage summary = result.Single();
        Assert.Equal(1007, summary.Id);
        Assert.Equal(new[] { 1002, 1003, 1004 }, summary.Children.Select(m => m.Id));
        // bound: Kept, Dropped and the value of B; unbound: Late (link time), Unknown, Broken
        Assert.Equal(new[] { "3", "3", "1" }, summary.Children.Select(m => m.Parameters[0].Text));
        // The third child names each deleted element by absolute path.
        Assert.Equal("/V/Dropped", summary.Children[2].Children.Single().Parameters[0].Text);
      }
    }

    [Theory]
    [InlineData("1 + 2 * 3 - 4 / 8", null, "6.5", 0)]
    [InlineData("(1 + 2) * 3 % 4 + -1.5e1", null, "-14", 0)]
    [InlineData("7 / 2 == 3.5 &amp;&amp; !(2 &lt;= 1) || 1 / 0 ? 10 : 20", null, "10", 0)]
    [InlineData("sel(@A - 1, 4, 5, 6) + @B", null, "12", 0)]
    [InlineData("@A * 2 + @B", "8", "32", 0)]
    [InlineData("$A == \"3\"", null, "1", 0)]
    [InlineData("@Inherited + @A", null, "43", 0)]
    [InlineData("sel(5, 1, 2)", null, null, 1008)]
    [InlineData("1 % (2 - 2)", null, null, 1006)]
    [InlineData("1 + (2", null, null, 1001)]
    [InlineData("1 + @Missing", null, null, 1003)]
    [InlineData("@Free", null, null, 1004)]
    [InlineData("@C + 1", null, null, 1005)]
    [InlineData("$A + 1", null, null, 1007)]
    public void FormulaValueComesFromOperatorsConstantsAndBindingData(string formula, string boundA, string expected, int messageId)
    {
      // @X stands for a SYSC-REF, $X for a SYSC-STRING-REF to the constant X; the formula is the value of C
      string xml = System.Text.RegularExpressions.Regex.Replace(formula, "([@$])(\\w+)", m => m.Groups[1].Value == "@" ? Sysc(m.Groups[2].Value)
        : "<SYSC-STRING-REF DEST=\"SW-SYSTEMCONST\">/V/" + m.Groups[2].Value + "</SYSC-STRING-REF>");
      using (var project = new Project())
      {
        // C's value comes after A and B, so the Last call below finds it.
        IARPackage package = TestModel.Load(project, Model(Value("A", "3") + Value("B", Sysc("A") + " * 2") + Value("C", xml), "")).ArPackages.Single();
        var data = new BindingData(BindingTimeEnum.PreCompileTime, Variant(package));
        if (boundA != null)
        {
          // The key must be the loaded constant; this value wins over the value sets and also
          // feeds B.
          data.Values[(ISwSystemconst)package.Elements.Single(e => e.ShortName.Value == "A")] = boundA;
        }
        var value = (AbstractNumericalVariationPoint)package.Elements.OfType<ISwSystemconstantValueSet>().First().SwSystemconstantValues.Last().Value.Value;
        var report = new List<RawMessage>();

        // On failure the result is null and the messages are appended to report.
        double? result = value.CalculatedValue(report, data);

        Assert.Equal(expected, result?.ToString(System.Globalization.CultureInfo.InvariantCulture));
        Assert.Equal(messageId == 0 ? new int[0] : new[] { messageId }, report.Select(m => m.Id));
      }
    }

    /// <summary>
    /// Division truncates toward zero: -7 / 2 = -3.5 gives -3. Rows that fail give a null value and
    /// the check message id.
    /// </summary>
    [Theory]
    [InlineData("-7 / 2", "-3", 0)]
    [InlineData("3000000000", null, 1008)]
    [InlineData("1 +", null, 1001)]
    public void IntegerValueIsTruncatedAndCheckedForRange(string formula, string expected, int messageId)
    {
      using (var project = new Project())
      {
        IARPackage package = TestModel.Load(project, "<AR-PACKAGE><SHORT-NAME>V</SHORT-NAME><ELEMENTS><POST-BUILD-VARIANT-CRITERION-VALUE-SET><SHORT-NAME>Criteria</SHORT-NAME>" +
          "<POST-BUILD-VARIANT-CRITERION-VALUES><POST-BUILD-VARIANT-CRITERION-VALUE><VALUE>" + formula + "</VALUE></POST-BUILD-VARIANT-CRITERION-VALUE></POST-BUILD-VARIANT-CRITERION-VALUES>" +
          "</POST-BUILD-VARIANT-CRITERION-VALUE-SET></ELEMENTS></AR-PACKAGE>").ArPackages.Single();
        IIntegerValueVariationPoint value = package.Elements.OfType<IPostBuildVariantCriterionValueSet>().Single().PostBuildVariantCriterionValues.Single().Value.Value;

        // The check result converts to true on success; otherwise its Message carries the id.
        ElementCheckResult check = value.CheckCalculate();

        Assert.Equal(expected, value.CalculatedValue()?.ToString());
        Assert.Equal(messageId, check ? 0 : check.Message.Id);
      }
    }

    /// <summary>
    /// Ranks run from SystemDesignTime 1 to LinkTime 4; Unknown ranks 0 and passes any limit, and
    /// the constant limit passes even LinkTime.
    /// </summary>
    [Theory]
    [InlineData(BindingTimeEnum.SystemDesignTime, BindingTimeEnum.CodeGenerationTime, true)]
    [InlineData(BindingTimeEnum.PreCompileTime, BindingTimeEnum.PreCompileTime, true)]
    [InlineData(BindingTimeEnum.LinkTime, BindingTimeEnum.PreCompileTime, false)]
    [InlineData(BindingTimeEnum.Unknown, BindingTimeEnum.SystemDesignTime, true)]
    [InlineData(BindingTimeEnum.LinkTime, BindingTimeEnum.constant, true)]
    public void BindingTimesAreOrdered(BindingTimeEnum bindingTime, BindingTimeEnum limit, bool expected)
    {
      Assert.Equal(expected, BindingData.IsLowerOrEqual(bindingTime, limit));
    }

    /// <summary>
    /// Every number must come back exactly; Assert.Equal on double treats NaN as equal to NaN.
    /// </summary>
    [Theory]
    [InlineData(0.1)]
    [InlineData(-2.5e-7)]
    [InlineData(1e300)]
    [InlineData(double.NegativeInfinity)]
    [InlineData(double.NaN)]
    public void NumericalValueSetIsCalculatedBack(double number)
    {
      using (var project = new Project())
      {
        // A's value starts as a reference to B, so setting a number has to replace that reference.
        IARPackage package = TestModel.Load(project, Model(Value("A", Sysc("B")), "")).ArPackages.Single();
        var value = (AbstractNumericalVariationPoint)package.Elements.OfType<ISwSystemconstantValueSet>().First().SwSystemconstantValues.Single().Value.Value;

        Assert.True(value.TrySetValue(number));

        Assert.Equal(number, value.CalculatedValue());
        // No reference to B remains once a plain number is set.
        Assert.Empty(value.SyscRef);
      }
    }
  }
}
