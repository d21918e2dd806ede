using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// One direction of a compu method (COMPU-INTERNAL-TO-PHYS or COMPU-PHYS-TO-INTERNAL): its scales.
    /// </summary>
    public interface ICompu : IARObject
    {
        /// <summary>
        /// Gets the scales of the conversion (COMPU-SCALES).
        /// </summary>
        ICreateableListDescriptor<ICompuScale> CompuScales { get; }
    }
}
