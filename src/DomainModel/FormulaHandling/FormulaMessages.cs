namespace torneTec.ZalmeRa.DomainModel.FormulaHandling
{
    using System;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

    /// <summary>
    /// Static factory for the notices of the formula calculation. Every notice is created through
    /// RawMessage.CreateMessage with the area name and the fixed pair 101, 100, followed by a number
    /// that tells the notices apart. The first parameter always links the formula.
    /// </summary>
    internal static class FormulaMessages
    {
        private const string Area = "FormulaHandling";

        #region SyntaxError

        /// <summary>
        /// The formula text does not follow the grammar; parameters: formula text, character position, what was found.
        /// </summary>
        internal static RawMessage SyntaxErrorMessage(ISwSystemconstDependentFormula f, String text, int position, String found)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1001, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, text);
            mb.AddParameter(LinkType.None, position.ToString(System.Globalization.CultureInfo.InvariantCulture));
            mb.AddParameter(LinkType.None, found);
            return mb;
        }
        #endregion

        #region UnknownReference

        /// <summary>
        /// sysc(i)/syscString(i) names an entry the reference list does not have; parameters: function, index.
        /// </summary>
        internal static RawMessage UnknownReferenceMessage(ISwSystemconstDependentFormula f, String function, int index)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1002, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, function);
            mb.AddParameter(LinkType.None, index.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return mb;
        }
        #endregion

        #region UnresolvedConstant

        /// <summary>
        /// The reference does not lead to a system constant; parameter: the reference path.
        /// </summary>
        internal static RawMessage UnresolvedConstantMessage(ISwSystemconstDependentFormula f, String path)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1003, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, path ?? string.Empty);
            return mb;
        }
        #endregion

        #region NoValueForConstant

        /// <summary>
        /// Neither the binding data nor the value sets of the predefined variant give the constant a value.
        /// </summary>
        internal static RawMessage NoValueForConstantMessage(ISwSystemconstDependentFormula f, AUTOSAR.DataDictionary.ISwSystemconst constant)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1004, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.Entity, constant, constant.ShortName.Value);
            return mb;
        }
        #endregion

        #region CyclicConstant

        /// <summary>
        /// The value of the constant depends on itself.
        /// </summary>
        internal static RawMessage CyclicConstantMessage(ISwSystemconstDependentFormula f, AUTOSAR.DataDictionary.ISwSystemconst constant)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1005, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.Entity, constant, constant.ShortName.Value);
            return mb;
        }
        #endregion

        #region DivisionByZero

        /// <summary>
        /// A division or remainder by zero; parameter: the operator.
        /// </summary>
        internal static RawMessage DivisionByZeroMessage(ISwSystemconstDependentFormula f, String op)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1006, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, op);
            return mb;
        }
        #endregion

        #region InvalidOperand

        /// <summary>
        /// An operator got a text where it needs a number or the other way round; parameter: the operator.
        /// </summary>
        internal static RawMessage InvalidOperandMessage(ISwSystemconstDependentFormula f, String op)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1007, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, op);
            return mb;
        }
        #endregion

        #region SelectorOutOfRange

        /// <summary>
        /// The selector of sel is no index of its alternatives; parameters: the selector, the number of alternatives.
        /// </summary>
        internal static RawMessage SelectorOutOfRangeMessage(ISwSystemconstDependentFormula f, String selector, int count)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1008, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, selector);
            mb.AddParameter(LinkType.None, count.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return mb;
        }
        #endregion

        #region ResultNotRepresentable

        /// <summary>
        /// The result is no finite number of the requested kind; parameter: the result.
        /// </summary>
        internal static RawMessage ResultNotRepresentableMessage(ISwSystemconstDependentFormula f, String value)
        {
            RawMessage mb = RawMessage.CreateMessage(Area, 101, 100, 1009, Severity.Error);
            mb.AddParameter(LinkType.Entity, f, f.ElementType);
            mb.AddParameter(LinkType.None, value);
            return mb;
        }
        #endregion
    }
}
