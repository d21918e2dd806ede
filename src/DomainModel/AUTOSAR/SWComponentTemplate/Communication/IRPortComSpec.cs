namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="RPortComSpec"/>.
    /// </summary>
    public interface IRPortComSpec : IPortComSpec
    {
        /// <summary>
        /// See <see cref="RPortComSpec.BelongsToAutosarProjectFile"/>.
        /// </summary>
        bool BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file);
    }
}
