using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NumericalOrTextStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="NumericalOrText.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for <see cref="NumericalOrText.Vf"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Vf;

        /// <summary>
        /// Gets the static instance for <see cref="NumericalOrText.Vt"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Vt;
    }
}
