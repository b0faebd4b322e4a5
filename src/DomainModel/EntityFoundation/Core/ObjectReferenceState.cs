using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// State of the target access of an object reference.
    /// </summary>
    public enum ORTargetAccessErrorKind
    {
        /// <summary>Not set; as a parameter: keep the current state.</summary>
        Unknown = 0,

        /// <summary>The target is resolved.</summary>
        NoError,

        /// <summary>No target matches the path.</summary>
        Unresolved,

        /// <summary>Several targets match the path.</summary>
        Ambiguous,

        /// <summary>The target does not fit the destination type.</summary>
        AmbiguousDestination,

        /// <summary>The reference is kept as a path and never resolved.</summary>
        NeverResolve,

        /// <summary>The target cannot be accessed.</summary>
        TargetNotAccessible,

        /// <summary>The AUTOSAR root of the target is not found.</summary>
        RootNotFound,

        /// <summary>The reference points at the package that owns it.</summary>
        DependencyOnRoot,

        /// <summary>The reference base of a relative path is not found.</summary>
        ReferenceBaseNotFound,

        /// <summary>The reference of a copy still points at the original target, which is still to be copied.</summary>
        TARGET_NEEDS_DEEP_COPY,

        /// <summary>The target is not available.</summary>
        TARGET_NOT_AVAILABLE,
    }

    /// <summary>
    /// Everything needed to write an AUTOSAR reference.
    /// </summary>
    public sealed class ARPathExportInformation
    {
        /// <summary>Export information without content.</summary>
        public static ARPathExportInformation Empty { get; } = new ARPathExportInformation(null, null, null, null, null);

        /// <summary>Initializes a new instance.</summary>
        public ARPathExportInformation(string path, string dest, string @base, uint? index, string blueprintValue)
        {
            Path = path;
            Dest = dest;
            Base = @base;
            Index = index;
            BlueprintValue = blueprintValue;
        }

        /// <summary>Gets the (shortest) AUTOSAR path.</summary>
        public string Path { get; }

        /// <summary>Gets the DEST attribute.</summary>
        public string Dest { get; }

        /// <summary>Gets the BASE attribute.</summary>
        public string Base { get; }

        /// <summary>Gets the INDEX attribute.</summary>
        public uint? Index { get; }

        /// <summary>Gets the BLUEPRINT-VALUE attribute.</summary>
        public string BlueprintValue { get; }

        /// <summary>Gets a value indicating whether both hold the same content (no base equals an empty base).</summary>
        internal bool ContentsEquals(ARPathExportInformation other)
        {
            return other != null && Path == other.Path && Dest == other.Dest && Index == other.Index &&
                string.IsNullOrEmpty(Base) == string.IsNullOrEmpty(other.Base) && (string.IsNullOrEmpty(Base) || Base == other.Base) &&
                BlueprintValue == other.BlueprintValue;
        }
    }

    /// <summary>
    /// Snapshot of an object reference as it is handed out to callers.
    /// </summary>
    public class ObjectReferenceState
    {
        private readonly Func<RawMessage> statusMessageRepresentation;
        private readonly IBaseElement target;
        private readonly Func<ARPathExportInformation> decoratedPathProvider;
        private readonly Func<string> absolutePathProvider;
        private readonly ORTargetAccessErrorKind accessKind;

        /// <summary>The state of no reference.</summary>
        public static ObjectReferenceState Empty { get; } = new ObjectReferenceState(null, null, ORTargetAccessErrorKind.Unknown, null, Guid.Empty);

        /// <summary>Initializes a new instance.</summary>
        /// <param name="statusMessageRepresentation">Creates the message that tells the state; null if there is nothing to tell.</param>
        /// <param name="target">The target, null if not resolved.</param>
        /// <param name="accessKind">The access state.</param>
        /// <param name="decoratedPathProvider">Computes the export information; null if the reference has none.</param>
        /// <param name="identifier">The identifier of the reference.</param>
        /// <param name="absolutePathProvider">Computes the absolute AUTOSAR path of the target; null if the reference has none.</param>
        public ObjectReferenceState(Func<RawMessage> statusMessageRepresentation, IBaseElement target, ORTargetAccessErrorKind accessKind,
            Func<ARPathExportInformation> decoratedPathProvider, Guid identifier, Func<string> absolutePathProvider = null)
        {
            this.absolutePathProvider = absolutePathProvider;
            this.statusMessageRepresentation = statusMessageRepresentation;
            this.target = target;
            this.decoratedPathProvider = decoratedPathProvider;
            this.accessKind = accessKind;
            OrId = identifier;
        }

        /// <summary>Gets the identifier of the reference.</summary>
        public Guid OrId { get; }

        /// <summary>Gets the message that tells the state, null if there is nothing to tell.</summary>
        public RawMessage Message => statusMessageRepresentation?.Invoke();

        /// <summary>Gets the information to write the reference.</summary>
        public ARPathExportInformation ExportInformation => decoratedPathProvider?.Invoke() ?? ARPathExportInformation.Empty;

        /// <summary>Gets the absolute AUTOSAR path of the target (also of an unresolved one), or null.</summary>
        public string AbsolutePath()
        {
            return absolutePathProvider?.Invoke();
        }

        /// <summary>Gets the target as <typeparamref name="T"/>, or default if there is none of that type.</summary>
        public T GetTarget<T>()
        {
            return target is T typedTarget ? typedTarget : default(T);
        }

        /// <summary>
        /// Gets a value indicating whether both states describe the same reference content: the same
        /// access state and target, and for references without target the same export information.
        /// </summary>
        public bool ContentsEquals(ObjectReferenceState other)
        {
            if (other == null || accessKind != other.accessKind || !Equals(target, other.target))
            {
                return false;
            }

            return target != null || ExportInformation.ContentsEquals(other.ExportInformation);
        }
    }

    /// <summary>
    /// Snapshot of an AUTOSAR reference that is split over project files.
    /// </summary>
    public class SplittableObjectReferenceState : ObjectReferenceState
    {
        private readonly Func<IEnumerable<IAutosarProjectFile>> autosarProjectFileProvider;

        /// <summary>The state of no reference.</summary>
        public static new SplittableObjectReferenceState Empty { get; } =
            new SplittableObjectReferenceState(null, null, ORTargetAccessErrorKind.Unknown, null, Guid.Empty, null);

        /// <summary>Initializes a new instance.</summary>
        public SplittableObjectReferenceState(Func<RawMessage> statusMessageRepresentation, IBaseElement target, ORTargetAccessErrorKind accessKind,
            Func<ARPathExportInformation> decoratedPathProvider, Guid identifier,
            Func<IEnumerable<IAutosarProjectFile>> autosarProjectFileProvider, Func<string> absolutePathProvider = null)
            : base(statusMessageRepresentation, target, accessKind, decoratedPathProvider, identifier, absolutePathProvider)
        {
            this.autosarProjectFileProvider = autosarProjectFileProvider;
        }

        /// <summary>Gets the project files the reference belongs to.</summary>
        public IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return autosarProjectFileProvider?.Invoke() ?? Enumerable.Empty<IAutosarProjectFile>();
        }

        /// <summary>
        /// Gets a value indicating whether the reference is written with other attributes than the given ones.
        /// </summary>
        public bool NotEqualTo(string dest, string @base, uint? index, string blueprintValue)
        {
            ARPathExportInformation info = ExportInformation;
            return !new ARPathExportInformation(info.Path, dest, @base, index, blueprintValue).ContentsEquals(info);
        }
    }
}
