namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="PPortComSpec"/>.
    /// </summary>
    public interface IPPortComSpec : IPortComSpec
    {
        /// <summary>
        /// See <see cref="PPortComSpec.BelongsToAutosarProjectFile"/>.
        /// </summary>
        bool BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file);
    }
}
