using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NumericalValueSpecification"/>.
    /// </summary>
    public interface INumericalValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets Value.
        /// </summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value { get; }

        /// <summary>
        /// This sets the formula content as a text string. This returns a <see cref="NoElementCheckResult"/> object on success (including no modification at all) or an <see cref="ElementCheckResult"/> object carrying an error message in case of error.
        /// </summary>
        ElementCheckResult TrySetScalarFormula(string text);

        /// <summary>
        /// This returns an error result object if the value cannot be calculated.
        /// </summary>
        ElementCheckResult CheckCalculatedValue();

        /// <summary>
        /// This evaluates the formula and returns the result.
        /// </summary>
        double? CalculatedValue(IList<ZalmeRa.Core.RawMessage> errorReport=null);
    }
}
