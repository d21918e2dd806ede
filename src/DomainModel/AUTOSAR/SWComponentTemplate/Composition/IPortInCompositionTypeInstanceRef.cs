using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="PortInCompositionTypeInstanceRef"/>.
    /// </summary>
    public interface IPortInCompositionTypeInstanceRef : IARObject
    {
        /// <summary>
        /// See <see cref="PortInCompositionTypeInstanceRef.GetPortPrototype"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetPortPrototype();

        /// <summary>
        /// See <see cref="PortInCompositionTypeInstanceRef.GetComponentPrototype"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ISwComponentPrototype GetComponentPrototype();
    }
}
