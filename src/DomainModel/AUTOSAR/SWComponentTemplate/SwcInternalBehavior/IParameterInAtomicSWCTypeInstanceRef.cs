using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ParameterInAtomicSWCTypeInstanceRef"/>.
    /// </summary>
    public interface IParameterInAtomicSWCTypeInstanceRef : IARObject
    {
    }
}
