using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwGenericAxisParamStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwGenericAxisParam.SwGenericAxisParamTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwGenericAxisParamTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwGenericAxisParam.Vf"/>.
        /// </summary>
        public static IListDescriptorStatic Vf;
    }
}
