using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwVariableRefProxyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwVariableRefProxy.AutosarVariable"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarVariable;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwVariableRefProxy.McDataInstanceVarRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic McDataInstanceVarRef;
    }
}
