using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuNominatorDenominatorStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ICompuNominatorDenominator.V"/>.
        /// </summary>
        public static IListDescriptorStatic V;
    }
}
