using torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ApplicationValueSpecification"/>.
    /// </summary>
    public interface IApplicationValueSpecification : IValueSpecification
    {
        /// <summary>Returns the calulated value of a constant value if feasible.</summary>
        double? CalculatedValue();

        /// <summary>Returns the string value of a constant value if feasible.</summary>
        string TextValue();

        /// <summary>Attempts to set the scalar formula of this value.</summary>
        ElementCheckResult TrySetScalarFormula(string value);

        /// <summary>Value of the entities's argument 'SwValueCont'.</summary>
        ICreateablePropertyDescriptor<ISwValueCont> SwValueCont { get; }

        /// <summary><see cref="ICreateableListDescriptor{ISwAxisCont}"/> for "SwAxisConts".</summary>
        ICreateableListDescriptor<ISwAxisCont> SwAxisConts { get; }
    }
}
