using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuNominatorDenominator.
    /// </summary>
    public interface ICompuNominatorDenominator : IARObject
    {
        /// <summary>The coefficients (V), the constant term first.</summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> V { get; }
    }
}
