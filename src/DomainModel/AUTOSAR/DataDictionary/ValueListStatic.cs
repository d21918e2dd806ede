using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ValueListStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ValueList.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ValueList.Vf"/>.
        /// </summary>
        public static IListDescriptorStatic Vf;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ValueList.V"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic V;
    }
}
