using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationGroupPrototypeMapping"/>.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeMapping : IARObject, SoftwareSystemHelper.PortInterfaces.IInterfaceElementMappingBase
    {
        /// <summary>
        /// Gets ModeDeclarationMappingSetRef.
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationMappingSet> ModeDeclarationMappingSetRef { get; }
    }
}
