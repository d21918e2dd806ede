using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="Compiler"/>.
    /// </summary>
    public interface ICompiler : IIdentifiable
    {
        /// <summary>
        /// Gets Options.
        /// </summary>
        IPrimitiveDescriptor<string> Options { get; }

        /// <summary>
        /// Gets Vendor.
        /// </summary>
        IPrimitiveDescriptor<string> Vendor { get; }
    }
}
