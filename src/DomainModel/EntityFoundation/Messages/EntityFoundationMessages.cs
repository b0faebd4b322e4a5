/*
 * Builds RawMessage objects for the EntityFoundation message group. Each private factory calls
 * RawMessage.CreateMessage with the component string, the fixed pair 101 and 100, a
 * message-specific number, a severity and sometimes a DialogFormat. Each internal builder takes a
 * message from its factory and appends display parameters in a fixed order. A parameter is either
 * an entity link, whose text usually comes from ElementNameHelper.GetMessageInfos, or a plain
 * LinkType.None value. The resolved and unresolved formula Mod builders walk up to the nearest
 * identifiable owner and choose between two message numbers by binding time. Nothing is stored
 * between calls; each builder works only on its arguments and the message it creates.
 */
namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages
{
    using System;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Messages;


    /// <summary>
    /// Holds only static members. Each message number appears in exactly one factory, so builders
    /// that share a number, such as the two ResolvedFormula variants, reach it through the same
    /// factory, and changing a number takes one edit.
    /// </summary>
    internal class EntityFoundationMessages
    {
		#region ResolvedFormulaMod

		/// <summary>
		/// Builds the formula-resolved message for an owner that may be a nested, unnamed element.
		/// The owner is first replaced by its nearest identifiable ancestor. Then the owner link,
		/// formula link, old text and new text are appended, plus the binding time when it is not
		/// DefinedForVariation. The parameter order matches ResolvedFormulaMessage (number 1000) or
		/// ResolvedFormulaMessage1 (number 1712), but display texts come from ShortName or
		/// ElementType rather than GetMessageInfos. A null owner fails with NullReferenceException
		/// in the loop condition.
		/// </summary>
		internal static RawMessage ResolvedFormulaModMessage(IBaseElement owner, ISwSystemconstDependentFormula f, String oldText, String newText, BindingTimeEnum bindingTime)
		{
			// Climbs while the current element is not IIdentifiable and still has an owner.
			// Example: a non-identifiable element A owned by identifiable B moves to B and stops
			// there. If owner is already identifiable, the loop does not run. If the chain ends at
			// an element with no owner, the loop stops there even when that element is not
			// identifiable.
			while ((owner.Owner != null) && (!(owner is IIdentifiable)))
				owner = owner.Owner;
			// Null only when the climb ended at an ownerless element that is not IIdentifiable;
			// the else branch handles that case.
			IIdentifiable identifiableOwner = owner as IIdentifiable;

			// DefinedForVariation selects number 1000 with four parameters; any other binding time
			// selects 1712, which gets a fifth parameter below.
			RawMessage mb = bindingTime == BindingTimeEnum.DefinedForVariation ? CreateResolvedFormulaMessage() : CreateResolvedFormulaMessage1();
			if (identifiableOwner != null)
			{
				// Identifiable owners are labelled with ShortName.Value and the else branch uses
				// ElementType; the parameter positions are the same either way.
				mb.AddParameter(LinkType.Entity, identifiableOwner, identifiableOwner.ShortName.Value);
				mb.AddParameter(LinkType.Entity, f, f.ElementType);
				mb.AddParameter(LinkType.None, oldText);
				mb.AddParameter(LinkType.None, newText);
			}
			else
			{
				// Falls back to the topmost element the climb reached, so the message still
				// carries the owner link first.
				mb.AddParameter(LinkType.Entity, owner, owner.ElementType);
				mb.AddParameter(LinkType.Entity, f, f.ElementType);
				mb.AddParameter(LinkType.None, oldText);
				mb.AddParameter(LinkType.None, newText);
			}
			// Appends the binding time's ToString text as the fifth parameter, in the slot that
			// ResolvedFormulaMessage1 fills with its time argument; DefinedForVariation messages
			// stop at four parameters.
			if (bindingTime != BindingTimeEnum.DefinedForVariation)
			{
				mb.AddParameter(LinkType.None, bindingTime.ToString());
			}
			return mb;
		}
        #endregion


		#region UnresolvedFormulaMod

		/// <summary>
		/// Unresolved counterpart of ResolvedFormulaModMessage, with the same owner climb and the
		/// same binding-time split, choosing number 1001 or 1713. Only the old text follows the two
		/// entity links, so a DefinedForVariation message has three parameters and any other
		/// binding time gives four.
		/// </summary>
		internal static RawMessage UnresolvedFormulaModMessage(IBaseElement owner, ISwSystemconstDependentFormula f, String oldText, BindingTimeEnum bindingTime)
		{
			// Same climb as the resolved variant: it stops at the first IIdentifiable element or
			// at an element without an owner.
			while ((owner.Owner != null) && (!(owner is IIdentifiable)))
				owner = owner.Owner;
			IIdentifiable identifiableOwner = owner as IIdentifiable;

			// Example: DefinedForVariation gives 1001 with owner, formula and old text. Any other
			// value gives 1713 with the binding time appended as the fourth parameter, matching
			// the order of UnresolvedFormulaMessage1.
			RawMessage mb = bindingTime == BindingTimeEnum.DefinedForVariation ? CreateUnresolvedFormulaMessage() : CreateUnresolvedFormulaMessage1();
			if (identifiableOwner != null)
			{
				mb.AddParameter(LinkType.Entity, identifiableOwner, identifiableOwner.ShortName.Value);
				mb.AddParameter(LinkType.Entity, f, f.ElementType);
				mb.AddParameter(LinkType.None, oldText);
			}
			else
			{
				mb.AddParameter(LinkType.Entity, owner, owner.ElementType);
				mb.AddParameter(LinkType.Entity, f, f.ElementType);
				mb.AddParameter(LinkType.None, oldText);
			}
			if (bindingTime != BindingTimeEnum.DefinedForVariation)
			{
				mb.AddParameter(LinkType.None, bindingTime.ToString());
			}
			return mb;
		}
        #endregion


		#region ResultExceedsInt32Mod

		/// <summary>
		/// Reuses number 1008 from ResultExceedsInt32Message, but labels the formula with its
		/// ElementType rather than the name from GetMessageInfos; value is appended as text.
		/// </summary>
		internal static RawMessage ResultExceedsInt32ModMessage(ISwSystemconstDependentFormula f, String value)
		{
			RawMessage mb = CreateResultExceedsInt32Message();
			mb.AddParameter(LinkType.Entity, f, f.ElementType);
			mb.AddParameter(LinkType.None, value);
			return mb;
		}
        #endregion


		#region ResultExceedsUint32Mod

		/// <summary>
		/// Same shape as the Int32 form, but on number 1009, the factory shared with
		/// ResultExceedsUint32Message; the formula is labelled with ElementType.
		/// </summary>
		internal static RawMessage ResultExceedsUint32ModMessage(ISwSystemconstDependentFormula f, String value)
		{
			RawMessage mb = CreateResultExceedsUint32Message();
			mb.AddParameter(LinkType.Entity, f, f.ElementType);
			mb.AddParameter(LinkType.None, value);
			return mb;
		}
        #endregion


		#region MoveNotSupported

		/// <summary>
		/// Reports a rejected move between AUTOSAR objects with four entity links in the order
		/// source, source top-level element, target, target top-level element. This is the same
		/// order the IBaseElement overload uses on number 1186.
		/// </summary>
		internal static RawMessage MoveNotSupportedMessage(IARObject source, IARObject target)
		{
			RawMessage rm = CreateMoveNotSupportedMessage();
			// ParameterLinkItem.Create receives only the link type and the object, with no
			// separate display text, unlike the AddParameter calls elsewhere that pass a name.
			rm.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.Entity, source));
			rm.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.Entity, GetProjectOrEcuConfig(source)));
			rm.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.Entity, target));
			rm.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.Entity, GetProjectOrEcuConfig(target)));
			return rm;
		}

		/// <summary>
		/// Maps an object to the element that stands for its top level: the project when the root
		/// is flagged IsAUTOSAR, otherwise the root object itself. obj.RootAutosar must be
		/// non-null, since its members are read without a check.
		/// </summary>
		private static IBaseElement GetProjectOrEcuConfig(IARObject obj)
		{
			IAutosar rootAutosar = obj.RootAutosar;
			// The cast gives the conditional expression a common type with GetProject's result; if
			// the root object does not implement IBaseElement, the cast throws
			// InvalidCastException.
			return rootAutosar.IsAUTOSAR ? rootAutosar.GetProject() : (IBaseElement)rootAutosar;
		}
        #endregion


		#region ResolvedFormula

		/// <summary>
		/// Number 1000, informational; shared by ResolvedFormulaMessage and the DefinedForVariation
		/// case of ResolvedFormulaModMessage.
		/// </summary>
		private static RawMessage CreateResolvedFormulaMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1000, Severity.Information);
		}

		/// <summary>
		/// Unlike the Mod form, the owner is used as given with no climb, and both display texts
		/// come from GetMessageInfos.
		/// </summary>
		internal static RawMessage ResolvedFormulaMessage(IBaseElement owner, ISwSystemconstDependentFormula f, String oldText, String newText)
		{
			RawMessage mb = CreateResolvedFormulaMessage();
			String name;
			String shortName;
			// name is reused for each element, so every AddParameter must run before the next
			// GetMessageInfos call; reversing them would label the owner with the formula's name.
			ElementNameHelper.GetMessageInfos(owner, out name, out shortName);
			mb.AddParameter(LinkType.Entity, owner, name);
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, oldText));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, newText));
			return mb;
		}
        #endregion


		#region UnresolvedFormula

		/// <summary>
		/// Number 1001, informational; shared with the DefinedForVariation case of
		/// UnresolvedFormulaModMessage.
		/// </summary>
		private static RawMessage CreateUnresolvedFormulaMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1001, Severity.Information);
		}

		/// <summary>
		/// Three parameters: owner link, formula link and old text, with display names from
		/// GetMessageInfos and no owner climb.
		/// </summary>
		internal static RawMessage UnresolvedFormulaMessage(IBaseElement owner, ISwSystemconstDependentFormula f, String oldText)
		{
			RawMessage mb = CreateUnresolvedFormulaMessage();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(owner, out name, out shortName);
			mb.AddParameter(LinkType.Entity, owner, name);
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, oldText));
			return mb;
		}

		#endregion


		#region BoundFormulas

		private static RawMessage CreateBoundFormulasMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1002, Severity.Information);
		}

		/// <summary>
		/// The int goes to ParameterLinkItem.Create without conversion to text; zero and negative
		/// values are appended unchanged.
		/// </summary>
		internal static RawMessage BoundFormulasMessage(int value)
		{
			RawMessage mb = CreateBoundFormulasMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region UnboundFormulas

		/// <summary>
		/// Number 1003, informational, with the same single-integer parameter shape as number 1002.
		/// </summary>
		private static RawMessage CreateUnboundFormulasMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1003, Severity.Information);
		}

		internal static RawMessage UnboundFormulasMessage(int value)
		{
			RawMessage mb = CreateUnboundFormulasMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region DeletedVariationPoint

		/// <summary>
		/// Number 1004, informational; its builder takes one integer in the same way as the bound
		/// and unbound formula counts.
		/// </summary>
		private static RawMessage CreateDeletedVariationPointMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1004, Severity.Information);
		}

		internal static RawMessage DeletedVariationPointMessage(int value)
		{
			RawMessage mb = CreateDeletedVariationPointMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region AnyTextInfo

		/// <summary>
		/// Number 1005, informational; its builder wraps any single text in one plain parameter.
		/// </summary>
		private static RawMessage CreateAnyTextInfoMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1005, Severity.Information);
		}

		/// <summary>
		/// A null or empty value is passed to ParameterLinkItem.Create unchanged; no check is made
		/// here.
		/// </summary>
		internal static RawMessage AnyTextInfoMessage(String value)
		{
			RawMessage mb = CreateAnyTextInfoMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region NoBoundFormulas

		/// <summary>
		/// Returns the bare message for number 1006 with no parameters, straight from
		/// CreateMessage, so there is no separate factory.
		/// </summary>
		internal static RawMessage NoBoundFormulasMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1006, Severity.Information);
		}
        #endregion


		#region VariationBindingSummary

		internal static RawMessage VariationBindingSummaryMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1007, Severity.Information);
		}
        #endregion


		#region ResultExceedsInt32

		/// <summary>
		/// Number 1008 at Warning severity; shared with ResultExceedsInt32ModMessage.
		/// </summary>
		private static RawMessage CreateResultExceedsInt32Message()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1008, Severity.Warning);
		}

		/// <summary>
		/// Appends the formula link labelled through GetMessageInfos, then the value text, the same
		/// two-parameter order as the Mod form.
		/// </summary>
		internal static RawMessage ResultExceedsInt32Message(ISwSystemconstDependentFormula f, String value)
		{
			RawMessage mb = CreateResultExceedsInt32Message();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region ResultExceedsUint32

		/// <summary>
		/// Number 1009 at Warning severity; shared with ResultExceedsUint32ModMessage.
		/// </summary>
		private static RawMessage CreateResultExceedsUint32Message()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1009, Severity.Warning);
		}

		/// <summary>
		/// Same two parameters as the Int32 variant: the formula link, then the value text.
		/// </summary>
		internal static RawMessage ResultExceedsUint32Message(ISwSystemconstDependentFormula f, String value)
		{
			RawMessage mb = CreateResultExceedsUint32Message();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			return mb;
		}
        #endregion


		#region TargetNotAvailable

		/// <summary>
		/// Number 1046. Unlike the formula messages, it passes DialogFormat.Normal explicitly, as
		/// several of the Warning and Error factories below do.
		/// </summary>
		internal static RawMessage TargetNotAvailableMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1046, Severity.Warning, DialogFormat.Normal);
		}
        #endregion


		#region NameEmpty

		internal static RawMessage NameEmptyMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1061, Severity.Warning, DialogFormat.Normal);
		}
        #endregion


		#region ElementNotWriteable

		internal static RawMessage ElementNotWriteableMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1078, Severity.Warning, DialogFormat.Normal);
		}

		#endregion


		#region CannotPerformListOperation

		private static RawMessage CreateCannotPerformListOperationMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1081, Severity.Warning, DialogFormat.Normal);
		}

		/// <summary>
		/// Three plain texts in the order list name, operation description, element name, on number
		/// 1081.
		/// </summary>
		internal static RawMessage CannotPerformListOperationMessage(string listName, string operationDescription, string elementName)
		{
			RawMessage mb = CreateCannotPerformListOperationMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, listName));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, operationDescription));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementName));
			return mb;
		}
        #endregion


		#region TypeNotAllowedAsTarget

		private static RawMessage CreateTypeNotAllowedAsTargetMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1086, Severity.Warning, DialogFormat.Normal);
		}

		/// <summary>
		/// One plain text naming the rejected type, on number 1086.
		/// </summary>
		internal static RawMessage TypeNotAllowedAsTargetMessage(string Type)
		{
			RawMessage mb = CreateTypeNotAllowedAsTargetMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, Type));
			return mb;
		}
        #endregion


		#region InvalidCategory

		private static RawMessage CreateInvalidCategoryMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1101, Severity.Warning);
		}

		/// <summary>
		/// Number 1101: the rejected category comes first, then the allowed values as one text, so
		/// a caller holding several values must join them beforehand.
		/// </summary>
		internal static RawMessage InvalidCategoryMessage(string category, string allowedValues)
		{
            RawMessage mb = CreateInvalidCategoryMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, allowedValues));
			return mb;
		}
        #endregion


		#region AUTOSARReferenceNotFound

		private static RawMessage CreateAUTOSARReferenceNotFoundMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1106, Severity.Error, DialogFormat.Normal);
		}

		/// <summary>
		/// Error-level message 1106 carrying only the unresolved path text.
		/// </summary>
		internal static RawMessage AUTOSARReferenceNotFoundMessage(string autosarPath)
		{
            RawMessage mb = CreateAUTOSARReferenceNotFoundMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, autosarPath));
			return mb;
		}
        #endregion


		#region AUTOSARReferenceNotFoundWithBase

		private static RawMessage CreateAUTOSARReferenceNotFoundWithBaseMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1107, Severity.Error, DialogFormat.Normal);
		}

		/// <summary>
		/// Number 1107: the same path as 1106, followed by the base attribute text.
		/// </summary>
		internal static RawMessage AUTOSARReferenceNotFoundWithBaseMessage(string autosarPath, string baseAttribute)
		{
            RawMessage mb = CreateAUTOSARReferenceNotFoundWithBaseMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, autosarPath));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, baseAttribute));
			return mb;
		}
        #endregion


		#region WrongORDestinationType

		private static RawMessage CreateWrongORDestinationTypeMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1108, Severity.Error, DialogFormat.Normal);
		}

		/// <summary>
		/// Error 1108 with the path first and the destination text second.
		/// </summary>
		internal static RawMessage WrongORDestinationTypeMessage(string autosarPath, string dest)
		{
            RawMessage mb = CreateWrongORDestinationTypeMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, autosarPath));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, dest));
			return mb;
		}
        #endregion


		#region WrongDestinationForDescriptor

		private static RawMessage CreateWrongDestinationForDescriptorMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1109, Severity.Warning, DialogFormat.Normal);
		}

		/// <summary>
		/// Warning 1109 with destination, owner type and property name, in that order.
		/// </summary>
		internal static RawMessage WrongDestinationForDescriptorMessage(string dest, string ownerType, string propertyName)
		{
            RawMessage mb = CreateWrongDestinationForDescriptorMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, dest));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ownerType));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, propertyName));
			return mb;
		}
        #endregion


		internal static RawMessage ArPathEmptyMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1110, Severity.Warning, DialogFormat.Normal);
		}

		#region ArPathDestinationEmpty

		internal static RawMessage ArPathDestinationEmptyMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1134, Severity.Warning, DialogFormat.Normal);
		}
        #endregion


		#region EmptyCategory

		private static RawMessage CreateEmptyCategoryMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1136, Severity.Warning);
		}

		/// <summary>
		/// Number 1136; its single parameter is the allowed-values text, passed as one string.
		/// </summary>
		internal static RawMessage EmptyCategoryMessage(String values)
		{
		    RawMessage mb = CreateEmptyCategoryMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, values));
			return mb;
		}
        #endregion


		#region AUTOSARReferenceAmbiguous

		private static RawMessage CreateAUTOSARReferenceAmbiguousMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1150, Severity.Error, DialogFormat.Normal);
		}

		/// <summary>
		/// Error 1150 with only the path text, the same shape as 1106.
		/// </summary>
		internal static RawMessage AUTOSARReferenceAmbiguousMessage(string autosarPath)
		{
            RawMessage mb = CreateAUTOSARReferenceAmbiguousMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, autosarPath));
			return mb;
		}
        #endregion


		#region AUTOSARRootNotSuitableForElement

		private static RawMessage CreateAUTOSARRootNotSuitableForElementMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1185, Severity.Warning);
		}

		/// <summary>
		/// Warning 1185 with the root text first and the element text second.
		/// </summary>
		internal static RawMessage AUTOSARRootNotSuitableForElementMessage(string root, string element)
		{
			RawMessage mb = CreateAUTOSARRootNotSuitableForElementMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, root));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, element));
			return mb;
		}
        #endregion


		#region MoveNotSupported

		/// <summary>
		/// Number 1186, shared by both MoveNotSupportedMessage overloads.
		/// </summary>
		private static RawMessage CreateMoveNotSupportedMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1186, Severity.Warning);
		}

		/// <summary>
		/// The caller supplies the two root elements directly, whereas the IARObject overload
		/// derives them through GetProjectOrEcuConfig; here every link is labelled with
		/// GetMessageInfos.
		/// </summary>
		internal static RawMessage MoveNotSupportedMessage(IBaseElement sourceElement, IBaseElement sourceRoot, IBaseElement targetElement, IBaseElement targetRoot)
		{
		    RawMessage mb = CreateMoveNotSupportedMessage();
			string name, shortName;
			ElementNameHelper.GetMessageInfos(sourceElement, out name, out shortName);
			mb.AddParameter(LinkType.Entity, sourceElement, name);
			ElementNameHelper.GetMessageInfos(sourceRoot, out name, out shortName);
			mb.AddParameter(LinkType.Entity, sourceRoot, name);
			ElementNameHelper.GetMessageInfos(targetElement, out name, out shortName);
			mb.AddParameter(LinkType.Entity, targetElement, name);
			ElementNameHelper.GetMessageInfos(targetRoot, out name, out shortName);
			mb.AddParameter(LinkType.Entity, targetRoot, name);
			return mb;
		}
        #endregion


		#region DataFilterDiffers

		internal static RawMessage DataFilterDiffersMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1293, Severity.Warning, DialogFormat.Normal);
		}
        #endregion


		#region ResultExceedsInteger

		private static RawMessage CreateResultExceedsIntegerMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1605, Severity.Warning, DialogFormat.Normal);
		}

		/// <summary>
		/// Number 1605 accepts any IBaseElement, not only formulas: the element link labelled by
		/// GetMessageInfos, then the value text from Parameter2.
		/// </summary>
		internal static RawMessage ResultExceedsIntegerMessage(IBaseElement Parameter1, String Parameter2)
		{
			RawMessage mb = CreateResultExceedsIntegerMessage();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(Parameter1, out name, out shortName);
			mb.AddParameter(LinkType.Entity, Parameter1, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, Parameter2));
			return mb;
		}
        #endregion


		#region AmbiguousFileExtensionsAvoidAutomaticCategoryDetection

		/// <summary>
		/// Number 1683, a parameterless warning that passes no DialogFormat.
		/// </summary>
		internal static RawMessage AmbiguousFileExtensionsAvoidAutomaticCategoryDetectionMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1683, Severity.Warning);
		}
		#endregion


		#region FileNameExistsWithinEngineeringObject

		internal static RawMessage FileNameExistsWithinEngineeringObjectMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1694, Severity.Warning, DialogFormat.Normal);
		}
        #endregion


		#region ElementIsFaulty

		private static RawMessage CreateElementIsFaultyMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1703, Severity.Warning, DialogFormat.Normal);
		}

		/// <summary>
		/// Number 1703 with only a type name text; the element itself is not linked.
		/// </summary>
		internal static RawMessage ElementIsFaultyMessage(string typeName)
		{
		    RawMessage mb = CreateElementIsFaultyMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, typeName));
			return mb;
		}
        #endregion


		#region DomainClassInfoCachingFail

		private static RawMessage CreateDomainClassInfoCachingFailMessage()
		{
		    // The only factory here that passes DialogFormat.Advanced.
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1711, Severity.Warning, DialogFormat.Advanced);
		}

		/// <summary>
		/// Both arguments are strings, so the caller converts the inner exception and stack trace
		/// to text first; they are appended in that order.
		/// </summary>
		internal static RawMessage DomainClassInfoCachingFailMessage(string innerException, string stackTrace)
		{
		    RawMessage mb = CreateDomainClassInfoCachingFailMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, innerException));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, stackTrace));
			return mb;
		}
        #endregion


		#region ResolvedFormula1

		/// <summary>
		/// Number 1712, informational; also reached from ResolvedFormulaModMessage when the binding
		/// time is not DefinedForVariation.
		/// </summary>
		private static RawMessage CreateResolvedFormulaMessage1()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1712, Severity.Information);
		}

		/// <summary>
		/// Five parameters; time is the caller's text in the last position, where the Mod form puts
		/// bindingTime.ToString().
		/// </summary>
		internal static RawMessage ResolvedFormulaMessage1(IBaseElement owner, ISwSystemconstDependentFormula f, String oldText, String newText, String time)
		{
			RawMessage mb = CreateResolvedFormulaMessage1();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(owner, out name, out shortName);
			mb.AddParameter(LinkType.Entity, owner, name);
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, oldText));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, newText));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, time));
			return mb;
		}
        #endregion


		#region UnresolvedFormula1

		/// <summary>
		/// Number 1713, informational; also reached from UnresolvedFormulaModMessage for binding
		/// times other than DefinedForVariation.
		/// </summary>
		private static RawMessage CreateUnresolvedFormulaMessage1()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1713, Severity.Information);
		}

		/// <summary>
		/// Four parameters with time last, mirroring the Mod form's order.
		/// </summary>
		internal static RawMessage UnresolvedFormulaMessage1(IBaseElement owner, ISwSystemconstDependentFormula f, string oldText, string time)
		{
			RawMessage mb = CreateUnresolvedFormulaMessage1();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(owner, out name, out shortName);
			mb.AddParameter(LinkType.Entity, owner, name);
			ElementNameHelper.GetMessageInfos(f, out name, out shortName);
			mb.AddParameter(LinkType.Entity, f, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, oldText));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, time));
			return mb;
		}
        #endregion


		#region ValueParsing

		private static RawMessage CreateValueParsingMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1714, Severity.Error);
		}

		/// <summary>
		/// The order is entity link, value, property name, message; ValueParsingXmlParentMessage
		/// puts the property name before the value.
		/// </summary>
		internal static RawMessage ValueParsingMessage(IBaseElement entity, String value, String propertyName, String message)
		{
			RawMessage mb = CreateValueParsingMessage();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, propertyName));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, message));
			return mb;
		}
        #endregion


		#region CheckCanMoveToAutosarProjectFile1

		private static RawMessage CreateCheckCanMoveToAutosarProjectFile1()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1715, Severity.Warning);
		}

		/// <summary>
		/// Warning 1715 with a single entity link labelled through GetMessageInfos.
		/// </summary>
		internal static RawMessage CheckCanMoveToAutosarProjectFile1(IBaseElement entity)
		{
			RawMessage mb = CreateCheckCanMoveToAutosarProjectFile1();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			return mb;
		}
        #endregion


		#region CheckCanMoveToAutosarProjectFile2

		private static RawMessage CreateCheckCanMoveToAutosarProjectFile2()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1716, Severity.Warning);
		}

		/// <summary>
		/// Warning 1716: the entity link, then the project file link, both labelled through
		/// GetMessageInfos.
		/// </summary>
		internal static RawMessage CheckCanMoveToAutosarProjectFile2(IBaseElement entity, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCheckCanMoveToAutosarProjectFile2();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region CheckCanMoveToAutosarProjectFile3

		private static RawMessage CreateCheckCanMoveToAutosarProjectFile3()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1717, Severity.Warning);
		}

		/// <summary>
		/// Number 1717 has the same two-link shape as 1716.
		/// </summary>
		internal static RawMessage CheckCanMoveToAutosarProjectFile3(IBaseElement entity, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCheckCanMoveToAutosarProjectFile3();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region CanAddSplitToAutosarProjectFile

		private static RawMessage CreateCanAddSplitToAutosarProjectFile()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1718, Severity.Warning);
		}

		/// <summary>
		/// Number 1718 with the same entity-then-project-file order.
		/// </summary>
		internal static RawMessage CanAddSplitToAutosarProjectFile(IBaseElement entity, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCanAddSplitToAutosarProjectFile();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region SplitToWrongAutosarRoot

		/// <summary>
		/// Number 1719, parameterless; its name has no Message suffix, like several builders below.
		/// </summary>
		internal static RawMessage SplitToWrongAutosarRoot()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1719, Severity.Warning);
		}
        #endregion


		#region AutosarProjectFilesReferenceOwnerError

		internal static RawMessage AutosarProjectFilesReferenceOwnerErrorMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1720, Severity.Warning);
		}
        #endregion


		#region AutosarProjectFilesReferenceAssignmentError

		internal static RawMessage AutosarProjectFilesReferenceAssignmentErrorMessage()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1721, Severity.Warning);
		}
        #endregion


		#region CheckCanMoveReferenceToAutosarProjectFile

		private static RawMessage CreateCheckCanMoveReferenceToAutosarProjectFile()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1722, Severity.Warning);
		}

		/// <summary>
		/// Number 1722: the reference is plain text, not a link, and comes before the project file
		/// link.
		/// </summary>
		internal static RawMessage CheckCanMoveReferenceToAutosarProjectFile(string reference, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCheckCanMoveReferenceToAutosarProjectFile();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, reference));
			String name, shortName;
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region CheckCanMoveReferenceToAutosarProjectFile1

		internal static RawMessage CheckCanMoveReferenceToAutosarProjectFile1()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1723, Severity.Warning);
		}
        #endregion


		#region CheckCanMoveReferenceToAutosarProjectFile2

		private static RawMessage CreateCheckCanMoveReferenceToAutosarProjectFile2()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1724, Severity.Warning);
		}

		/// <summary>
		/// Number 1724, with the same reference-then-file shape as 1722.
		/// </summary>
		internal static RawMessage CheckCanMoveReferenceToAutosarProjectFile2(string reference, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCheckCanMoveReferenceToAutosarProjectFile2();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, reference));
			String name, shortName;
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region CheckCanMoveReferenceToAutosarProjectFile3

		internal static RawMessage CheckCanMoveReferenceToAutosarProjectFile3()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1725, Severity.Warning);
		}
        #endregion


		#region CanAddReferenceToAutosarProjectFile

		private static RawMessage CreateCanAddReferenceToAutosarProjectFile()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1726, Severity.Warning);
		}

		/// <summary>
		/// Number 1726, again with the reference text first, then the project file link.
		/// </summary>
		internal static RawMessage CanAddReferenceToAutosarProjectFile(string reference, IBaseElement autosarProjectFile)
		{
			RawMessage mb = CreateCanAddReferenceToAutosarProjectFile();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, reference));
			String name, shortName;
			ElementNameHelper.GetMessageInfos(autosarProjectFile, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile, name);
			return mb;
		}
        #endregion


		#region MainSplitCarrierRefNotNull

		internal static RawMessage MainSplitCarrierRefNotNull()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1727, Severity.Warning);
		}
        #endregion


		#region MainSplitMoved

		private static RawMessage CreateMainSplitMoved()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1728, Severity.Error);
		}

		/// <summary>
		/// Three entity links: the element, then the two project files in the order given.
		/// </summary>
		internal static RawMessage MainSplitMoved(IBaseElement entity, IBaseElement autosarProjectFile1, IBaseElement autosarProjectFile2)
		{
			RawMessage mb = CreateMainSplitMoved();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile1, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile1, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile2, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile2, name);
			return mb;
		}
        #endregion


		#region MainSplitMovedInfo

		private static RawMessage CreateMainSplitMovedInfo()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1729, Severity.Error);
		}

		/// <summary>
		/// Same three-link shape as MainSplitMoved, but on number 1729.
		/// </summary>
		internal static RawMessage MainSplitMovedInfo(IBaseElement entity, IBaseElement autosarProjectFile1, IBaseElement autosarProjectFile2)
		{
			RawMessage mb = CreateMainSplitMovedInfo();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile1, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile1, name);
			ElementNameHelper.GetMessageInfos(autosarProjectFile2, out name, out shortName);
			mb.AddParameter(LinkType.Entity, autosarProjectFile2, name);
			return mb;
		}
        #endregion


		#region SingleSplitPropertyConflict

		private static RawMessage CreateSingleSplitPropertyConflict()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1730, Severity.Error);
		}

		/// <summary>
		/// Six parameters alternating links and texts: owner link, role text, splittable link, key
		/// text, then the two file links. Each link's label comes from GetMessageInfos just before
		/// it is added.
		/// </summary>
		internal static RawMessage SingleSplitPropertyConflict(IBaseElement owner, String role, IBaseElement splittable, String key1, IBaseElement file1, IBaseElement file2)
		{
			RawMessage mb = CreateSingleSplitPropertyConflict();
			String name;
			String shortName;
			ElementNameHelper.GetMessageInfos(owner, out name, out shortName);
			mb.AddParameter(LinkType.Entity, owner, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, role));
			ElementNameHelper.GetMessageInfos(splittable, out name, out shortName);
			mb.AddParameter(LinkType.Entity, splittable, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, key1));
			ElementNameHelper.GetMessageInfos(file1, out name, out shortName);
			mb.AddParameter(LinkType.Entity, file1, name);
			ElementNameHelper.GetMessageInfos(file2, out name, out shortName);
			mb.AddParameter(LinkType.Entity, file2, name);
			return mb;
		}
        #endregion


		#region SplitableInNonSplitRole

		internal static RawMessage SplitableInNonSplitRole()
		{
			return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1731, Severity.Warning);
		}
        #endregion


		#region CouldNotExportDependentAttributeProperty

		private static RawMessage CreateCouldNotExportDependentAttributeProperty()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1732, Severity.Error, DialogFormat.Normal);
		}

		/// <summary>
		/// Error 1732: the entity link followed by three texts, in the order dependent attribute
		/// property, element property, pattern.
		/// </summary>
		internal static RawMessage CouldNotExportDependentAttributeProperty(IBaseElement entity, string dependentAttributeProperty, string elementProperty, string elementPropertyPattern)
		{
		    RawMessage mb = CreateCouldNotExportDependentAttributeProperty();
			string name, shortName;
			ElementNameHelper.GetMessageInfos(entity, out name, out shortName);
			mb.AddParameter(LinkType.Entity, entity, name);
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, dependentAttributeProperty));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementProperty));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementPropertyPattern));
			return mb;
		}
		#endregion

		#region ValueParsingXmlParent

		private static RawMessage CreateValueParsingXmlParentMessage()
		{
		    return RawMessage.CreateMessage(@"EntityFoundation", 101, 100, 1733, Severity.Error);
		}

		/// <summary>
		/// Error 1733 with four plain texts; the parent element is text rather than a link, and the
		/// property name comes before the value.
		/// </summary>
		internal static RawMessage ValueParsingXmlParentMessage(string parentElement, String propertyName, String value, String message)
		{
			RawMessage mb = CreateValueParsingXmlParentMessage();
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, parentElement));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, propertyName));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value));
			mb.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, message));
			return mb;
		}
		#endregion
    }
}
