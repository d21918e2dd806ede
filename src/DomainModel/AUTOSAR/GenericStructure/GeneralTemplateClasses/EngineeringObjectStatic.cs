using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class EngineeringObjectStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="EngineeringObject.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="EngineeringObject.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="EngineeringObject.RevisionLabels"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic RevisionLabels;

        /// <summary>
        /// Gets the static instance for <see cref="EngineeringObject.Domain"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Domain;
    }
}
