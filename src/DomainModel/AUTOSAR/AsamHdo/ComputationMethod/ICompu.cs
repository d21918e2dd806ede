using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// One direction of a compu method (COMPU-INTERNAL-TO-PHYS or COMPU-PHYS-TO-INTERNAL): its scales.
    /// </summary>
    public interface ICompu : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the default value of the conversion (COMPU-DEFAULT-VALUE).
        /// </summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuDefaultValue { get; }

        /// <summary>
        /// Gets the scales of the conversion (COMPU-SCALES).
        /// </summary>
        ICreateableListDescriptor<ICompuScale> CompuScales { get; }
    }
}
