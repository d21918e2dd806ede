using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Implementation.BuildActionManifests"/>.
        /// </summary>
        public static IListDescriptorStatic BuildActionManifests;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.CodeDescriptors"/>.
        /// </summary>
        public static IListDescriptorStatic CodeDescriptors;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.Compilers"/>.
        /// </summary>
        public static IListDescriptorStatic Compilers;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.GeneratedArtifacts"/>.
        /// </summary>
        public static IListDescriptorStatic GeneratedArtifacts;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.HwElementRefs"/>.
        /// </summary>
        public static IListDescriptorStatic HwElementRefs;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.Linkers"/>.
        /// </summary>
        public static IListDescriptorStatic Linkers;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.McSupport"/>.
        /// </summary>
        public static IPropertyDescriptorStatic McSupport;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.ProgrammingLanguage"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ProgrammingLanguage;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.RequiredArtifacts"/>.
        /// </summary>
        public static IListDescriptorStatic RequiredArtifacts;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.RequiredGeneratorTools"/>.
        /// </summary>
        public static IListDescriptorStatic RequiredGeneratorTools;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.ResourceConsumption"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ResourceConsumption;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.SwVersion"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwVersion;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.SwcBswMappingRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwcBswMappingRef;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.UsedCodeGenerator"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UsedCodeGenerator;

        /// <summary>
        /// Gets the static instance for <see cref="Implementation.VendorId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic VendorId;
    }
}
