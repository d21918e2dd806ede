using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// A communication specification of a port prototype, provided (<see cref="IPPortComSpec"/>) or required (<see cref="IRPortComSpec"/>).
    /// </summary>
    public interface IPortComSpec : IARObject
    {
        /// <summary>
        /// Returns the element of the port interface that the com spec refers to, or null if there is none.
        /// </summary>
        IARObject RelatedInterfaceElement();

        /// <summary>
        /// Sets the element of the port interface that the com spec refers to; fails if the element doesn't belong to the interface of the owning port prototype.
        /// </summary>
        ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement);
    }
}
