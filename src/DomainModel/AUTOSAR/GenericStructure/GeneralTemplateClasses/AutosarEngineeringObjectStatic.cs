using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AutosarEngineeringObjectStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AutosarEngineeringObject.EngineeringObjectFileUris"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic EngineeringObjectFileUris;
    }
}
