using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NumericalValueSpecification"/>.
    /// </summary>
    public interface INumericalValueSpecification : IValueSpecification
    {
        /// <summary>Gets the value.</summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value { get; }

        /// <summary>Evaluates the the formula assigned to scalar value and returns the calculated value.</summary>
        Nullable<double> CalculatedValue();

        /// <summary>Evaluates the formula assigned to scalar value.</summary>
        ElementCheckResult CheckCalculatedValue();

        /// <summary>Sets the scalar value.</summary>
        ElementCheckResult TrySetScalarFormula(string text);
    }
}
