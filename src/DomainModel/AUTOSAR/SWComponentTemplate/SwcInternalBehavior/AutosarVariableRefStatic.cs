using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AutosarVariableRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarVariableRef.AutosarVariableInImplDatatype"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarVariableInImplDatatype;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarVariableRef.AutosarVariableIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarVariableIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarVariableRef.LocalVariableRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LocalVariableRef;
    } // of class AutosarVariableRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
