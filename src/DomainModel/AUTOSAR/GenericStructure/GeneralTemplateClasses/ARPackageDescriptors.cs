using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ARPackage"/>.
    /// </summary>
    public static partial class ARPackageDescriptors
    {
        /// <summary>
        /// The elements of a package: each element class of the package's ELEMENTS is created from its XML tag.
        /// </summary>
        public partial interface IElementsDescriptor : IListDescriptor<IPackageableElement>
        {
            /// <summary>
            /// Checks whether an element of the class with the given XML tag may be added.
            /// </summary>
            ElementCheckResult CheckAddNew(string tag);

            /// <summary>
            /// Adds a new element of the class with the given XML tag.
            /// </summary>
            ElementCheckResult TryAddNew(string tag, out IPackageableElement value, bool configure = false);

            /// <summary>
            /// Adds a new element of the class with the given XML tag.
            /// </summary>
            IPackageableElement AddNew(string tag, bool configure = false);

            /// <summary>
            /// Adds a new ImplementationDataType (tag IMPLEMENTATION-DATA-TYPE).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType AddNewImplementationDataType(bool configure = false);

            /// <summary>
            /// Adds a new ApplicationPrimitiveDataType (tag APPLICATION-PRIMITIVE-DATA-TYPE).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(bool configure = false);

            /// <summary>
            /// Adds a new DataTypeMappingSet (tag DATA-TYPE-MAPPING-SET).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IDataTypeMappingSet AddNewDataTypeMappingSet(bool configure = false);

            /// <summary>
            /// Adds a new NvDataInterface (tag NV-DATA-INTERFACE).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.INvDataInterface AddNewNvDataInterface(bool configure = false);

            /// <summary>
            /// Adds a new ConstantSpecification (tag CONSTANT-SPECIFICATION).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecification AddNewConstantSpecification(bool configure = false);

            /// <summary>
            /// Adds a new ConstantSpecificationMappingSet (tag CONSTANT-SPECIFICATION-MAPPING-SET).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(bool configure = false);

            /// <summary>
            /// Adds a new NvBlockSwComponentType (tag NV-BLOCK-SW-COMPONENT-TYPE).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.INvBlockSwComponentType AddNewNvBlockSwComponentType(bool configure = false);

            /// <summary>
            /// Adds a new SwcImplementation (tag SWC-IMPLEMENTATION).
            /// </summary>
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation AddNewSwcImplementation(bool configure = false);
        }
    }
}
