namespace torneTec.ZalmeRa.Core.Enumerations
{
    /// <summary>
    /// What a user transaction does to the model, and so whether it can be undone.
    /// </summary>
    public enum UserTransactionType
    {
        /// <summary>The transaction changes the model; it can be undone and redone.</summary>
        DataManipulation,

        /// <summary>The transaction leaves nothing to undo or redo.</summary>
        UndoRedoNotPossible
    }
}
