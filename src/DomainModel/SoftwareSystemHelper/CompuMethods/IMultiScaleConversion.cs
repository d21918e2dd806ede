using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="MultiScaleConversion"/>: The base class for conversions that have multiple scales.
    /// </summary>
    public interface IMultiScaleConversion : IConversionWithDefaultValue
    {
    }
}
