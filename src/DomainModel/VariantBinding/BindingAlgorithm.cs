/*
 * Resolves system-constant-dependent formulas in an element subtree to numeric values, deletes the
 * owners of variation points whose condition value is zero, and reports the outcome as a message
 * tree. Both public Bind overloads feed one implementation. It first gathers formulas and
 * variation points from the subtree, then parses and calculates each formula that still has
 * unresolved constants and whose binding time is allowed. Successes and failures are collected
 * separately and nested under one summary message appended to the caller's list. Owner deletion
 * runs inside a KeepAliveForRetarget scope, and references are resolved last.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;
using torneTec.ZalmeRa.DomainModel.FormulaHandling;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.VariantBinding
{
    /// <summary>
    /// Class to collect all subtree stuff to "bind" ( resolve ) constants in formulas 
    /// </summary>
    public class BindingAlgorithm
    {
        /// <summary>
        /// Binds a whole project; the caller's list gains exactly one summary message, with all
        /// detail nested beneath it.
        /// </summary>
        public static void Bind(IProject project, IBindingData data, IList<RawMessage> bindingResult)
        {
            BindImplementation(project, data, bindingResult);
        }

        /// <summary>
        /// Same as the project overload, limited to one package subtree.
        /// </summary>
        public static void Bind(IARPackage package, IBindingData data, IList<RawMessage> bindingResult)
        {
            BindImplementation(package, data, bindingResult);
        }

        private static void BindImplementation(IBaseElement root, IBindingData bindingData, IList<RawMessage> bindingResult)
        {
            // collect model relevant stuff
            HashSet<ISwSystemconstDependentFormula> formulas = new HashSet<ISwSystemconstDependentFormula>();
            // The HashSet ensures that a formula returned more than once is bound only once.
            GatherFormulasToBind(root, formulas, bindingData.BindUpTo);

            List<IVariationPoint> variationPoints = new List<IVariationPoint>();
            GatherVariationPointsToBind(root, variationPoints);


            // trigger actions
            List<RawMessage> successResults = new List<RawMessage>();
            List<RawMessage> failureResults = new List<RawMessage>();

            foreach (SwSystemconstDependentFormula formula in formulas)
            {
                // Formulas with no unresolved constants are skipped and produce neither a success
                // nor a failure message.
                if (formula.HasUnresolvedConstants())
                {
                    // CodeGenerationTime and constant allow every formula regardless of its own
                    // binding time; otherwise the formula's binding time must be lower than or
                    // equal to BindUpTo.
                    if(bindingData.BindUpTo == BindingTimeEnum.CodeGenerationTime || bindingData.BindUpTo == BindingTimeEnum.constant
                        || BindingData.IsLowerOrEqual(formula.GetBindingTime(), bindingData.BindUpTo))
                    {
                        FormulaParser fParser = new FormulaParser(formula, (BindingData)bindingData);
                        List<RawMessage> parserResult = new List<RawMessage>();
                        double result;
                        // Short-circuiting means Calculate runs only after a successful Parse;
                        // both write diagnostics into parserResult, which is not passed on to
                        // bindingResult.
                        if (fParser.Parse(parserResult)
                            && fParser.Calculate(out result, parserResult))
                        {
                            // The message records the content before TrySetReadableContent
                            // replaces it on the next line, so these two steps must stay in this
                            // order.
                            successResults.Add(EntityFoundationMessages.ResolvedFormulaModMessage(formula.Owner, formula, formula.MixedContent.ConcateToString(), result.ToString(System.Globalization.CultureInfo.InvariantCulture), formula.GetBindingTime()));
                            // Invariant culture keeps the decimal separator a period, so 2.5 is
                            // written as "2.5" and never "2,5".
                            formula.TrySetReadableContent(result.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            // Skips the failure message, so any formula that reaches it failed the
                            // binding-time check, parsing or calculation.
                            continue;
                        }
                    }
                    failureResults.Add(EntityFoundationMessages.UnresolvedFormulaModMessage(formula.Owner, formula, formula.MixedContent.ConcateToString(), formula.GetBindingTime()));
                }
            }

            // The summary joins the result list before its children are attached; children added
            // later still appear beneath it.
            RawMessage summary = EntityFoundationMessages.VariationBindingSummaryMessage();
            bindingResult.Add(summary);

            if (successResults.Count > 0)
            {
                RawMessage nested = EntityFoundationMessages.BoundFormulasMessage(successResults.Count);
                foreach (RawMessage message in successResults)
                {
                    nested.AddChild(message);
                }
                summary.AddChild(nested);
            }
            else
            {
                summary.AddChild(EntityFoundationMessages.NoBoundFormulasMessage());
            }

            // Unlike the success branch, nothing is added when there are no failures.
            if (failureResults.Count > 0)
            {
                RawMessage nested = EntityFoundationMessages.UnboundFormulasMessage(failureResults.Count);
                foreach (RawMessage message in failureResults)
                {
                    nested.AddChild(message);

                }
                summary.AddChild(nested);
            }

            List<IBaseElement> parentOfDeletedElement = new List<IBaseElement>();
            List<string> deletedElemtnsIdentifier = new List<string>();

            // Collect info about undone VariationPoints to post them later to message window
            foreach (IVariationPoint variationPoint in variationPoints)
            {
                // A null condition value counts as nonzero, so that variation point's owner is
                // kept.
                if(variationPoint.SwSyscond.Value != null &&variationPoint.SwSyscond.Value.IsZero())
                {
                    parentOfDeletedElement.Add(variationPoint.Owner);
                    // Identifiers are read before any deletion, while every owner is still intact.
                    ElementNameHelper.GetMessageInfos(variationPoint.Owner, out string _, out string id);
                    deletedElemtnsIdentifier.Add(id);
                }
            }

            // All deletions happen within this KeepAliveForRetarget scope; reference resolution
            // runs only after the scope has been disposed.
            using (AutosarReference.KeepAliveForRetarget())
            {
                foreach (IBaseElement parent in parentOfDeletedElement)
                {
                    // An owner inside an owner deleted before is already gone with it.
                    if (!parent.IsDeleted)
                    {
                        parent.Delete();
                    }
                }
            }

            // Post summary of undone VariationPoints to message window
            if (deletedElemtnsIdentifier.Count > 0)
            {
                // This count equals the number of identifiers because both lists grow in step.
                RawMessage nested = EntityFoundationMessages.DeletedVariationPointMessage(parentOfDeletedElement.Count);
                foreach (string id in deletedElemtnsIdentifier)
                {
                    nested.AddChild(EntityFoundationMessages.AnyTextInfoMessage(id));
                }
                summary.AddChild(nested);
            }

            // Runs after formula rewriting and deletions, so it sees the final state of the model.
            AutosarReference.ResolveAutosarReferences(null);
        }

        private static void GatherVariationPointsToBind(IBaseElement root, List<IVariationPoint> variationPoints)
        {
            // Appends to the caller's list instead of replacing its contents.
            variationPoints.AddRange(root.GetTypeFromSubtree<IVariationPoint>(200));
        }

        private static void GatherFormulasToBind(IBaseElement root, HashSet<ISwSystemconstDependentFormula> formulas, BindingTimeEnum bindUpTo)
        {
            foreach (ISwSystemconstDependentFormula formula in root.GetTypeFromSubtree<ISwSystemconstDependentFormula>(200))
            {
                formulas.Add(formula);
            }
        }
    }

    /// <summary>
    /// Stores three reference-related strings given at construction, which can also be reassigned
    /// later from within the assembly.
    /// </summary>
    class RefInfo
    {
        internal RefInfo(string originalArReference, string basePackageName, string typeDestination)
        {
            OriginalArReference = originalArReference;
            BasePackageName = basePackageName;
            TypeDestination = typeDestination;
        }

        internal string OriginalArReference { get; set; }
        internal string BasePackageName { get; set; }
        internal string TypeDestination { get; set; }
    }
}
