namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// The categories that a mode declaration group may have.
    /// </summary>
    public static class ModeDeclarationGroupInfo
    {
        /// <summary>The categories of a ModeDeclarationGroup: its modes are ordered by name or by their values.</summary>
        public static string[] ValidCategories => new[] { "ALPHABETIC_ORDER", "EXPLICIT_ORDER" };
    }
}
