using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="VariableDataPrototype"/>.
    /// </summary>
    public interface IVariableDataPrototype : IAutosarDataPrototype, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef
    {
        /// <summary>
        /// See <see cref="VariableDataPrototype.BelongsToAutosarProjectFile"/>.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);
    }
}
