using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.VariantBinding
{
    /// <summary>
    /// What a variant binding uses: the binding time limit, dedicated values of system constants and the
    /// predefined variant whose value sets give the other values.
    /// </summary>
    public interface IBindingData
    {
        /// <summary>
        /// Formulas whose binding time is lower or equal to this limit are bound.
        /// </summary>
        BindingTimeEnum BindUpTo { get; }

        /// <summary>
        /// The predefined variant whose system constant value sets are used, or <c>null</c>.
        /// </summary>
        IPredefinedVariant PredefinedVariant { get; }

        /// <summary>
        /// Dedicated values of system constants; they win over the value sets. Each value is a formula text
        /// (a number for <c>sysc</c>, any text for <c>syscString</c>).
        /// </summary>
        IDictionary<ISwSystemconst, string> Values { get; }
    }

    /// <summary>
    /// The data a variant binding and the formula calculation use.
    /// </summary>
    public class BindingData : IBindingData
    {
        /// <summary>
        /// Creates binding data for the given limit and predefined variant.
        /// </summary>
        public BindingData(BindingTimeEnum bindUpTo, IPredefinedVariant predefinedVariant = null)
        {
            BindUpTo = bindUpTo;
            PredefinedVariant = predefinedVariant;
        }

        /// <inheritdoc />
        public BindingTimeEnum BindUpTo { get; }

        /// <inheritdoc />
        public IPredefinedVariant PredefinedVariant { get; }

        /// <inheritdoc />
        public IDictionary<ISwSystemconst, string> Values { get; } = new Dictionary<ISwSystemconst, string>();

        /// <summary>
        /// Whether <paramref name="bindingTime"/> comes no later than <paramref name="limit"/>: SystemDesignTime &lt;
        /// CodeGenerationTime &lt; PreCompileTime &lt; LinkTime; a formula without a binding time of these is bound at
        /// any limit, and the limit Constant binds everything.
        /// </summary>
        public static bool IsLowerOrEqual(BindingTimeEnum bindingTime, BindingTimeEnum limit)
        {
            return limit == BindingTimeEnum.constant || Rank(bindingTime) <= Rank(limit);
        }

        private static int Rank(BindingTimeEnum bindingTime)
        {
            switch (bindingTime)
            {
                case BindingTimeEnum.SystemDesignTime: return 1;
                case BindingTimeEnum.CodeGenerationTime: return 2;
                case BindingTimeEnum.PreCompileTime: return 3;
                case BindingTimeEnum.LinkTime: return 4;
                default: return 0;
            }
        }
    }
}
