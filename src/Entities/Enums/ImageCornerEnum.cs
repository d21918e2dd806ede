namespace torneTec.ZalmeRa.Entities.Enums
{
    /// <summary>
    /// The corner of an icon into which an overlay is drawn.
    /// </summary>
    public enum ImageCornerEnum
    {
        /// <summary>The lower right corner.</summary>
        South_East
    }
}
