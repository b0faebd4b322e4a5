using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Logging;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Extensions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Components.Pool;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
	/// <summary>
	/// This class is used to reference an AUTOSAR element that exists inside of the project. Such an object reference can
	/// also keep an unresolved AUTOSAR path.
	/// </summary>
	[Serializable]
	[Persistent(IdentityField = "sdId", VersionField = "version")]
	public sealed class ObjectReference : IObjectReferenceForPool, IMayBeDeleted, IAmCloneableWithPrototol, IAmAChild, IEntityId
	{
		/// <summary>
		/// This interface will be implemented by any class that wants to known, when the
		/// target of an ObjectReference is deleted.
		/// </summary>
		public interface ITargetDeletionObserver
		{
			/// <summary>
			/// Will be called after an ObjectReference has had its target deleted.
			/// </summary>
			/// <param name="orDescriptor">The ObjectReference Descriptor that got its target removed.</param>
			void OnTargetDeletion(IBaseDescriptor orDescriptor);
		}

		/// <summary>
		/// Helper class for the static method ResolveAutosarReferences to ensure false setting of
		/// IsResolveAllInProcess using Using() construct (even in case an unexpected exception).
		/// </summary>
		private class ResolveAllInProgressMonitor : IDisposable
		{
			internal ResolveAllInProgressMonitor(bool forAll)
			{
				// A single-element run passes false here, so the resolve-all flag is also false
				// while that run is active.
				isResolveAllInProgress = forAll;
			}

			public void Dispose()
			{
				isResolveAllInProgress = false;
			}
		}

		/// <summary>
		/// Helper class to delay resolving object references over a longer period of program code.
		/// This makes sense for example wenn multiple objects are newly created in a loop.
		/// </summary>
		public class TargetResolveMonitor : ITargetResolveMonitor
		{
			internal TargetResolveMonitor()
			{
				isTargetResolveDelayed++;
			}

			public void Dispose()
			{
				// Monitors nest through a shared counter. Disposing more monitors than were
				// created throws instead of letting the counter go below zero.
				if (isTargetResolveDelayed > 0)
				{
					isTargetResolveDelayed--;
				}
				else
				{
					throw new DelayTargetResolveException();
				}

				// Only the outermost monitor triggers the resolve. The null argument asks for a
				// pass over every unresolved reference in the pool, which covers everything
				// created while resolving was delayed.
				if (isTargetResolveDelayed == 0)
				{
					ResolveAutosarReferences(null);
				}
			}
		}

		#region Fields

		private static bool isResolveAllInProgress;
		private static int isTargetResolveDelayed;

		private ORTargetAccessErrorKind accessKind;
		private IBaseElement target;

		private IBaseElement owner;

		[SQLTypeMapping(SqlDataType.NVarChar, 4000)]
		private string originalArReference;
		private string basePackageName;
		private string typeDestination;
		private bool toDelete;

		[NonSerialized]
		[TransientField]
		private bool isDeleted;

		[ManuallyMappedField]
		private int version;
		[ManuallyMappedField]
		private Guid sdId;

		#endregion

		#region Propperties

		public IReferrable Target
		{
			get { return target as IReferrable; }
		}

		/// <summary>
		/// If an ObjectReference is deleted, it gets the state IsDeleted = True.
		/// This indicates that the objectreference is outdated.
		/// </summary>
		public bool IsDeleted { [UncheckedGetter] get { return isDeleted; } }

		/// <summary>
		/// Returns true if the owner is aware of the deletion of the target via the interface ITargetDeletionObserver.
		/// </summary>
		public bool IsTargetDeletionObserved { get { return Owner is ITargetDeletionObserver; } }

		internal string OriginalArReference { get { return originalArReference; } }

		internal string BasePackageName
		{
			get { return basePackageName; }
			set { basePackageName = value; }
		}

		internal string TypeDestination
		{
			get { return typeDestination;  }
			set { typeDestination = value; }
		}

		public ORTargetAccessErrorKind AccessKind {
			get { return accessKind; }
			private set { accessKind = value; }
		}

		private void SetTarget (BaseElement targetElement, string dest)
		{
			DoAssert.IfArgumentNull (targetElement, "targetElement");

			// An empty dest skips the destination check, as in the direct-target constructor. If
			// the check fails, the target and the stored path stay unchanged and only AccessKind
			// records the mismatch.
			if (string.IsNullOrEmpty (dest) || AUTOSARMapper.AllActualDest (targetElement).Contains (dest)) {

				target = targetElement;
				// Once a target is set, the path data is cleared, so later bulk queries that read
				// OriginalArReference only see references that have not been resolved.
				originalArReference = null;
				TypeDestination = null;
				BasePackageName = null;
				AccessKind = ORTargetAccessErrorKind.None;

				targetElement.IsReferencedByOR = true;
				var observer = targetElement as IObjectReferedObserver;
				if (observer != null) {
					observer.NotifyReferenceCreated (Owner);
				}
				var internalORef = Owner.ClassInfo.GetDescriptorForORef (this, Owner) as BaseDescriptor;
				if (internalORef != null) {
					internalORef.FireUndefinedEvent ();
				}
				// The pool dictionary is updated only once a target is actually set.
				UpdatePoolORDictionary ();
			}
			else {
				AccessKind = ORTargetAccessErrorKind.InvalidAutosarPathDest;
			}
		}

		private void SetTargetByPath (string autosarPath, string dest, string baseName, bool flush = true)
		{
			if (string.IsNullOrEmpty (autosarPath)) {
				throw new ArgumentNullException ("autosarPath");
			}

			if (string.IsNullOrEmpty (dest)) {
				throw new ArgumentNullException ("dest");
			}

			if (!string.IsNullOrEmpty (baseName)) {
				ElementCheckResult checkResult = ElementCheckResultHelper.IsStringAutosarIdentifier (baseName);
				BaseElement.EvaluateResultForException (checkResult);
			}

			// The 4000 limit matches the NVarChar(4000) column mapped for originalArReference.
			int maxLength = 4000;
			ElementCheckResult checkResultLength = ElementCheckResultHelper.IsStringShorterThanSpecificLimit (autosarPath, maxLength);
			BaseElement.EvaluateResultForException (checkResultLength);
			// The pattern allows an optional leading slash, then segments that start with a
			// letter, for example "/Pkg/Sub/Elem" or "Elem". Each segment has at most 128
			// characters.
			ElementCheckResult checkResultPattern = ElementCheckResultHelper.StringConfirmsPattern (autosarPath, @"/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*");
			BaseElement.EvaluateResultForException (checkResultPattern);

			originalArReference		= autosarPath;
			TypeDestination					= dest;
			BasePackageName					= baseName;
			// ElementNotFound is set before resolving. If resolving is delayed or fails, the
			// reference stays marked unresolved, and the bulk queries, which filter on AccessKind
			// != None, find it again later.
			AccessKind							= ORTargetAccessErrorKind.ElementNotFound;

		  ResolveAUTOSARTarget (flush);
		}

		/// <summary>
		/// This constructor is for ORM purpose only.
		/// </summary>
		[Obsolete ("Only ORM purposes")]
		private ObjectReference () {}
		#endregion

		/// <summary>
		/// Constructor for an object reference using a direct target reference.
		/// </summary>
		public ObjectReference (BaseElement owner, IBaseElement target) : this (owner, target, string.Empty, null, null) { }


		/// <summary>
		/// Constructor for an object reference using an AUTOSAR path to a target
		/// </summary>
		public ObjectReference (BaseElement owner, string autosarPath, string dest, string baseName = null) : this (owner, null, autosarPath, dest, baseName)
		{
		}

		/// <summary>
		/// A null target selects path mode. In that mode an empty path or dest throws
		/// ArgumentNullException.
		/// </summary>
		private ObjectReference (BaseElement owner, IBaseElement target, string autosarPath, string dest, string baseName)
		{
			this.owner = owner;
			AccessKind = ORTargetAccessErrorKind.NotChecked;

			if (target == null) {
				SetTargetByPath (autosarPath, dest, baseName);
			}
			else {
				SetTarget ((BaseElement) target, dest);
			}
		}

		public bool ToDelete { get { return toDelete; } }

		internal void Delete ()
		{
			if (IsDeleted) {
				return;
			}
			InternalDelete ();
		}

		/// <summary>
		/// Private version of Delete which does not perform a IsDeleted check
		/// </summary>
		private void InternalDelete ()
		{
			// Owner and target are still needed by the descriptor removal and the observer
			// notification below, so they are cleared only afterwards.
			isDeleted = true; // Set deleted first, to prohibit back reference by owner its descriptor.
			IInternalORefDescriptor internalORef = Owner.ClassInfo.GetDescriptorForORef (this, Owner);
			if (internalORef != null) {
				internalORef.RemoveORef (this);
				var baseDescriptor = internalORef as BaseDescriptor;
				if (baseDescriptor != null) {
					baseDescriptor.FireUndefinedEvent ();
				}
			}

			// This has to run before target is set to null, because it reads Target to find the
			// observer.
			NotifyReferenceDeleted ();

			owner = null;
			target = null;
			AccessKind = ORTargetAccessErrorKind.NotChecked;

			// The reference is only marked for deletion here; the pool removes it later.
			BaseElement.Pool.MarkForDeletion (this);
		}

		private void NotifyReferenceDeleted ()
		{
			var observer = Target as IObjectReferedObserver;
			if (observer != null) {
				observer.NotifyReferenceDeleted (Owner);
			}
		}

		/// <summary>
		/// Must be called by the references target during its delete process.
		/// </summary>
		internal void TargetNotifyDeleted ()
		{
			// The owner's callback runs before Delete, while Owner is still set. Delete clears
			// owner, and the callback needs it to look up the descriptor.
			if (IsTargetDeletionObserved) {
				var orefInternalDecriptor = Owner.ClassInfo.GetDescriptorForORef (this, Owner);
				if (orefInternalDecriptor != null) {
					((ITargetDeletionObserver)Owner).OnTargetDeletion ((BaseDescriptor)orefInternalDecriptor);
				}
			}

			// Delete returns early if the reference is already deleted, so a repeated target
			// notification does no harm.
			Delete ();
		}

		void IObjectReferenceForPool.CallTargetNotifyDeletedForPool()
		{
			TargetNotifyDeleted();
		}

		void IObjectReferenceForPool.CallNotifyReferenceDeletedForPool()
		{
			NotifyReferenceDeleted();
		}

		public int Version { get { return version; } }

		[UncheckedGetter, Browsable (true)]
		public Guid SdId { get { return sdId; } }

		public BaseElement Owner { [UncheckedGetter] get { return (BaseElement)owner; } }

		public T DeepCopyElement<T> (IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// If this reference was already copied, the existing copy is returned, so it is shared
			// rather than duplicated.
			if (copyProtocol.Contains(this))
			{
				return (T) copyProtocol[this];
			}

			ObjectReference resultElement;
			// Without a live target, the copy keeps this reference's stored path and is resolved
			// again by path.
			if (target == null || target.IsDeleted)
			{
				resultElement = new ObjectReference((BaseElement) newOwner, this.OriginalArReference, this.TypeDestination,
					this.BasePackageName);
			}
			else if (copyProtocol.Contains(target))
			{
				resultElement = new ObjectReference((BaseElement) newOwner, (BaseElement) copyProtocol[target]);
			}
			else
			{
				// The target lies outside the copied set. The copy gets the target's exported
				// path, and the original target is recorded so that it can be substituted later.
				ARPathExportInformation arPathInf = AUTOSARPathHelper.GetExportInformation(this);
				resultElement = new ObjectReference((BaseElement)newOwner, arPathInf.Path, arPathInf.Dest, arPathInf.Base);
        copyProtocol.AddUnresolvedObjectReference(resultElement, target);
      }
			return (T)(object)resultElement;
		}

		public void UpdateForDeepCopy (DeepCopyProtocol protocol)
		{
		  // If the copy has no target yet, the target recorded while copying is used as the lookup
		  // key. The target is replaced only when the protocol holds a copy of that element.
		  IBaseElement elemToSearchInCopyProtocol = target ?? (protocol.UnresolvedObjectReferences.Keys.Contains (this)
				? protocol.UnresolvedObjectReferences[this]
				: null);
			if (elemToSearchInCopyProtocol != null && protocol.Contains (elemToSearchInCopyProtocol)) {
        target = (BaseElement)protocol[elemToSearchInCopyProtocol];
			}
		}

		internal static void ForcedResolveForDeepCopy (DeepCopyProtocol protocol)
		{
			foreach (var unresolvedObjectReference in protocol.UnresolvedObjectReferences.Keys) {
				// The copy is bound to the original, uncopied target, and the pending path data is
				// discarded as if the reference had been resolved.
				unresolvedObjectReference.target = protocol.UnresolvedObjectReferences[unresolvedObjectReference];
        unresolvedObjectReference.originalArReference = null;
        unresolvedObjectReference.TypeDestination = null;
        unresolvedObjectReference.BasePackageName = null;
        unresolvedObjectReference.AccessKind = ORTargetAccessErrorKind.None;
        }
		}

		private void UpdatePoolORDictionary ()
		{
			if (target != null) {
				BaseElement.ORRefDeletionHelper.AddUpdatedORRef (this);
			}
		}

		/// <summary>
		/// Tries to solve the AUTOSAR Path into a target object. If this fails, AccessKind is set accordingly.
		/// </summary>
		/// <param name="flush">Indicates if all current objects should be flushed. (Avoid unnecessary flushes while deepcopy)</param>
		public void ResolveAUTOSARTarget (bool flush = true) {
				// A reference that already has a target is left alone, so repeated calls cost
				// nothing.
				if (IsTargetResolveDelayed || Target != null) {
					return;
				}

				var possibleTargets = AUTOSARPathHelper.FindTarget (Owner, OriginalArReference, BasePackageName, flush && !BaseElement.Pool.IsDialogOpen ());

				var referrables = possibleTargets as IList<IReferrable> ?? (possibleTargets != null ? possibleTargets.ToList () : null);
				if (possibleTargets != null && referrables.Any ()) {
					// More than one match is recorded as ambiguous, and no target is chosen.
					if (referrables.Count () > 1) {
						AccessKind = ORTargetAccessErrorKind.AmbiguousAutosarPath;
					}
					else {
						SetTarget ((BaseElement) referrables.Single (), TypeDestination);
					}
				}
				else {
					AccessKind = ORTargetAccessErrorKind.ElementNotFound;
				}
		}

		/// <summary>
		/// Resolves unresolved references starting at the given element
		/// </summary>
		/// <param name="changedElement">the element to resolve corresponding OReferences</param>
		/// <remarks>if the element is null unresolved references within all available elements are
		/// going to be resolved</remarks>
		public static void ResolveAutosarReferences (IBaseElement changedElement)
		{
			// Nothing is resolved while a delay monitor is open or a dialog is open. A second
			// resolve-all is also skipped while one is already running, which stops re-entrant
			// calls from nesting.
			if (IsTargetResolveDelayed || (changedElement == null && IsResolveAllInProgress) || BaseElement.Pool.IsDialogOpen ()) {
				return;
			}

			using (new ResolveAllInProgressMonitor (changedElement == null)) {
				var referrable = changedElement as IReferrable;
				var identifiable = changedElement as IIdentifiable;
				var package = changedElement as IARPackage;
				var referenceBase = changedElement as IReferenceBase;
				List<ObjectReference> unresolvedORefList = null;

				if (package != null) {
					// When a package changes, references whose path contains its short name, and
					// all ambiguous references, are retried first.
					var unresolvedORefs = BaseElement.Pool.QueryElements<ObjectReference> (true)
						.Where (oRef => oRef.AccessKind != ORTargetAccessErrorKind.None &&
					        	(oRef.OriginalArReference.Contains(package.ShortName.Value) ||
					        		oRef.AccessKind == ORTargetAccessErrorKind.AmbiguousAutosarPath))
						.ToList ();

					ResolveORefsByPathMatching (unresolvedORefs, false);

					// The HashSet removes references that were found through more than one
					// reference base.
					HashSet<ObjectReference> unresolvedORefsFromBasePacket = new HashSet<ObjectReference>();
					foreach (var refBase in unresolvedORefs.Where(item => item.AccessKind == ORTargetAccessErrorKind.None).Select(item => item.Owner).OfType< IReferenceBase >()) {
						unresolvedORefsFromBasePacket.UnionWith(BaseElement.Pool.QueryElements<ObjectReference> (true)
							.Where (oRef => oRef.AccessKind != ORTargetAccessErrorKind.None &&
											((!string.IsNullOrEmpty(oRef.BasePackageName) && oRef.BasePackageName.Equals(refBase.ShortLabel.Value)) ||
											(string.IsNullOrEmpty(oRef.BasePackageName) && !oRef.OriginalArReference.StartsWith("/"))))
							.ToList());
					}

					unresolvedORefList = unresolvedORefsFromBasePacket.ToList();
				}
				else if (identifiable != null) {
					var unresolvedORefs = BaseElement.Pool.QueryElements<ObjectReference> (true)
						.Where (oRef => oRef.AccessKind != ORTargetAccessErrorKind.None &&
					        	(oRef.OriginalArReference.Contains(identifiable.ShortName.Value) ||
					        		oRef.AccessKind == ORTargetAccessErrorKind.AmbiguousAutosarPath))
						.ToList ();

					unresolvedORefList = unresolvedORefs;
				}
				else if (referrable != null) {
					unresolvedORefList = BaseElement.Pool.QueryElements<ObjectReference> (true)
						.Where (oRef => oRef.AccessKind != ORTargetAccessErrorKind.None &&
						        (oRef.OriginalArReference.EndsWith (referrable.ShortName.Value) ||
						         oRef.AccessKind == ORTargetAccessErrorKind.AmbiguousAutosarPath)).ToList ();
				}
				else if (referenceBase != null) {
					unresolvedORefList = BaseElement.Pool.QueryElements<ObjectReference> (true)
						.Where (oRef => oRef.AccessKind != ORTargetAccessErrorKind.None &&
											((!string.IsNullOrEmpty(oRef.BasePackageName) && oRef.BasePackageName.Equals(referenceBase.ShortLabel.Value)) ||
											(string.IsNullOrEmpty(oRef.BasePackageName) && !oRef.OriginalArReference.StartsWith("/"))))
							.ToList ();
				}
				else if (changedElement == null) {
					// Any reference whose AccessKind is not None is retried, including references
					// that are ambiguous or have the wrong destination.
					unresolvedORefList = BaseElement.Pool.QueryElements<ObjectReference> (true).Where (oRef => oRef.accessKind != ORTargetAccessErrorKind.None).ToList (); // Query all
				}

				if (unresolvedORefList == null) {
					return;
				}

				ResolveORefsByPathMatching (unresolvedORefList, false);
			}
		}

		internal static void ResolveORefsByPathMatching (IList<ObjectReference> unresolvedORefs, bool flush = true)
		{
			// With an empty list, the pool's target dictionary is not built at all.
			if (unresolvedORefs.Count == 0) {
				return;
			}

			using (var loggingMonitor = LoggingMonitor.GetInstance<PerformanceLoggingMonitor>(String.Format("Resolve ObjectReferences (count: {0})",unresolvedORefs.Count))) {

				// The candidate dictionary is built once for the whole list and is keyed by
				// absolute path, with '/' as the separator.
				IDictionary<string, IList<IOaQueryElementResolver>> possibleTargets = BaseElement.Pool.GetPossibleTargetsToResolveOref (flush, false, '/');

				foreach (var objectReference in unresolvedORefs) {
					var path = AUTOSARPathHelper.GetAbsoluteAUTOSARPath (objectReference);
					IList<IOaQueryElementResolver> resolvedReferrable;

					// A path with no candidate leaves AccessKind as it was.
					if (!string.IsNullOrEmpty (path) && possibleTargets.TryGetValue (path, out resolvedReferrable)) {
						if (resolvedReferrable.Count () > 1) {
							objectReference.AccessKind = ORTargetAccessErrorKind.AmbiguousAutosarPath;
						}
						else {
							var result = (BaseElement) resolvedReferrable.Single ().Element;
							objectReference.SetTarget (result, objectReference.TypeDestination);
						}
					}
				}
			}
		}

		#region Collection of ObjectReferences that can not be resolved

		/// <summary>
		/// Enumerates all object references of its owner
		/// </summary>
		/// <param name="owner">the element containing the oRef</param>
		/// <returns>The all owner's object references</returns>
		private static IEnumerable<ObjectReference> GetAllObjectReferences (BaseElement owner)
		{
			// This walks the owner's descriptors first, then recurses into the owned entities, so
			// nested references are included as well.
			foreach (var orefdescr in owner.ORDescriptors) {
				foreach (var oRef in orefdescr.GetORefChildren ()) {
					yield return oRef;
				}
			}

			foreach (var element in owner.OwnedEntities) {
				foreach (var oRef in GetAllObjectReferences (element)) {
					yield return oRef;
				}
			}
		}

		private static bool IsResolveAllInProgress { get { return isResolveAllInProgress; } }

		/// <summary>
		/// The result is true while at least one delay monitor is still undisposed.
		/// </summary>
		public static bool IsTargetResolveDelayed { get { return isTargetResolveDelayed != 0;  } }

		/// <summary>
		/// Delays resolving object references until the return value is disposed.
		/// </summary>
		/// <returns>a monitoring instance that should be disposed later</returns>
		public static ITargetResolveMonitor DelayTargetResolve ()
		{
			return new TargetResolveMonitor ();
		}
		#endregion
		#region Element != null

		public ElementCheckResult TrySetOwner (BaseElement value)
		{
			// Assigning the same owner again raises no change notification.
			if (owner != value) {
				owner = value;
				((BaseElement)owner).NotifyPropertyChanged ("Owner", false);
			}

			return ElementCheckResult.Empty;
		}

		#endregion
 }
}
