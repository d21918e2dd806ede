namespace torneTec.ZalmeRa.DomainModel.Utility.AutoNvComponent
{
    /// <summary>
    /// Interface of <see cref="AutoNvComponentContext"/>.
    /// </summary>
    public interface IAutoNvComponentContext
    {
        /// <summary>
        /// Does what <c>AutoNvComponentContext.Dispose</c> does: dispose.
        /// </summary>
        void Dispose();
    }
}
