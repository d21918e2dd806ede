using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwAxisIndividualStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.InputVariableTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InputVariableTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.SwVariableRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SwVariableRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.CompuMethodRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuMethodRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.SwMaxAxisPoints"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwMaxAxisPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.SwMinAxisPoints"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwMinAxisPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.DataConstrRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataConstrRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisIndividual.SwAxisGeneric"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAxisGeneric;
    }
}
