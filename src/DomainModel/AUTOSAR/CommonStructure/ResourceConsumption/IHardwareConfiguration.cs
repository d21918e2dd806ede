using System.ComponentModel.DataAnnotations;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Diagnostics.Contracts;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="HardwareConfiguration"/>.
    /// </summary>
    public interface IHardwareConfiguration : IARObject
    {
    }
}
