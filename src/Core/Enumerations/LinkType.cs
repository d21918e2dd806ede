namespace torneTec.ZalmeRa.Core.Enumerations
{
    /// <summary>
    /// What a message parameter points to.
    /// </summary>
    public enum LinkType
    {
        /// <summary>A plain value, shown as text.</summary>
        None,

        /// <summary>A model element that the message can navigate to.</summary>
        Entity,

        /// <summary>A file or web location.</summary>
        URL
    }
}
