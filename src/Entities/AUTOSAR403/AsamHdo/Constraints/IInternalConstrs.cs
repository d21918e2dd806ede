using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The interface through which other elements use an InternalConstrs.
    /// </summary>
    public interface IInternalConstrs : IARObject
    {
        /// <summary>The LOWER-LIMIT.</summary>
        ICreateablePropertyDescriptor<ILimit> LowerLimit { get; }

        /// <summary>The UPPER-LIMIT.</summary>
        ICreateablePropertyDescriptor<ILimit> UpperLimit { get; }

        /// <summary>The lower limit as a formula with a double value.</summary>
        IDoubleFormula LowerLimitProxy();

        /// <summary>The upper limit as a formula with a double value.</summary>
        IDoubleFormula UpperLimitProxy();
    }
}
