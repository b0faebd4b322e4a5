using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Caches
{
    /// <summary>
    /// Optional cache of <see cref="FormulaExpression.CheckCalculate(VariantBinding.BindingData)"/> results; switched
    /// off by default, switching it off empties it.
    /// </summary>
    public static class FormulaExpressionCache
    {
        private static readonly Dictionary<FormulaExpression, ElementCheckResult> values = new Dictionary<FormulaExpression, ElementCheckResult>();
        private static bool useCache;

        /// <summary>
        /// Whether results are cached.
        /// </summary>
        public static bool UseCache
        {
            get { return useCache; }
            set { useCache = value; if (!value) { lock (values) { values.Clear(); } } }
        }

        /// <summary>
        /// Gets a cached result.
        /// </summary>
        public static bool TryGetValue(FormulaExpression formula, out ElementCheckResult result)
        {
            lock (values) { return values.TryGetValue(formula, out result); }
        }

        /// <summary>
        /// Caches a result.
        /// </summary>
        public static void AddValue(FormulaExpression formula, ElementCheckResult result)
        {
            lock (values) { values[formula] = result; }
        }
    }

    /// <summary>
    /// Optional cache of <see cref="BooleanValueVariationPoint.CalculatedValue"/> results; switched off by default,
    /// switching it off empties it.
    /// </summary>
    public static class BooleanValueVariationPointCache
    {
        private static readonly Dictionary<BooleanValueVariationPoint, bool?> values = new Dictionary<BooleanValueVariationPoint, bool?>();
        private static bool useCache;

        /// <summary>
        /// Whether results are cached.
        /// </summary>
        public static bool UseCache
        {
            get { return useCache; }
            set { useCache = value; if (!value) { lock (values) { values.Clear(); } } }
        }

        /// <summary>
        /// Gets a cached result.
        /// </summary>
        public static bool TryGetValue(BooleanValueVariationPoint variationPoint, out bool? result)
        {
            lock (values) { return values.TryGetValue(variationPoint, out result); }
        }

        /// <summary>
        /// Caches a result.
        /// </summary>
        public static void Add(BooleanValueVariationPoint variationPoint, bool? result)
        {
            lock (values) { values[variationPoint] = result; }
        }
    }
}
