using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TextTableValuePairStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableValuePair.FirstValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextTableValuePair.SecondValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondValue;
    } // of class TextTableValuePairStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
