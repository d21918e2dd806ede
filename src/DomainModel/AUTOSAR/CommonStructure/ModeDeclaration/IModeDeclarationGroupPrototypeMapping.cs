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

        /// <summary>
        /// Returns the first element of this ModeDeclarationGroupPrototypeMapping. For ModeDeclarationGroupPrototypeMapping it's FirstModeGroupRef.Value.
        /// </summary>
        IIdentifiable GetFirstElement();

        /// <summary>
        /// Returns the second element of this ModeDeclarationGroupPrototypeMapping. For ModeDeclarationGroupPrototypeMapping it's SecondModeGroupRef.Value.
        /// </summary>
        IIdentifiable GetSecondElement();

        /// <summary>
        /// See <see cref="ModeDeclarationGroupPrototypeMapping.CheckSubElementMultimap"/>.
        /// </summary>
        bool CheckSubElementMultimap(IList<RawMessage> report, ISwConnector connector, IAutosarDataPrototype dataPrototype, bool useFirst);
    }
}
