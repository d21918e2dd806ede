namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// How <see cref="IAutosarProjectFile.DeleteElementsForComfortableAccess"/> asks before it deletes.
    /// </summary>
    public enum DeletionConfirmationMode
    {
        /// <summary>Delete without asking.</summary>
        Silent,

        /// <summary>Delete without asking: the caller needs no user.</summary>
        NoUserInteraction,

        /// <summary>Delete without asking: the user already confirmed.</summary>
        Confirmed,

        /// <summary>Ask once for all elements.</summary>
        Prompt,

        /// <summary>Ask once for all elements.</summary>
        AskUser,

        /// <summary>Ask once; the deletion comes from a user action.</summary>
        FromUserAction,

        /// <summary>Ask for each element.</summary>
        UserAsksForEachSingleReference,

        /// <summary>Tell the user which elements go, as a hint.</summary>
        AsHint,
    }
}
