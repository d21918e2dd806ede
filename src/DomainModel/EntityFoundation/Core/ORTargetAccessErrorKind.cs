namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Why the target of an object reference cannot be reached, if it cannot.
    /// </summary>
    public enum ORTargetAccessErrorKind
    {
        /// <summary>The target is resolved.</summary>
        NoAccessError,

        /// <summary>The reference is not set.</summary>
        NoReference,

        /// <summary>No element with the path of the reference was found.</summary>
        TargetNotFound,

        /// <summary>The target was deleted; the reference is removed with it.</summary>
        RemovalPending,

        /// <summary>The element that holds the reference is in no project file, so nothing resolves it.</summary>
        ProjectFileNotAvailable,

        /// <summary>The target is in a project file of another workspace.</summary>
        ForeignWorkspaceReference,
    }
}
