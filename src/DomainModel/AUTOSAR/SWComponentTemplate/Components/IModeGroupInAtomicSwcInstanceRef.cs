using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ModeGroupInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IModeGroupInAtomicSwcInstanceRef : IARObject
    {
    }
}
