using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The interface of <see cref="TriggerMapping"/>.
    /// </summary>
    public interface ITriggerMapping : IARObject, SoftwareSystemHelper.PortInterfaces.IInterfaceElementMappingBase
    {
        /// <summary>
        /// Represents the AUTOSAR meta-model AtpComplexPropertyDescriptor 'FirstTriggerRef'. Returns the descriptor for this property, once it has been initialized.
        /// </summary>
        IARPropertyDescriptor<ITrigger> FirstTriggerRef { get; }

        /// <summary>
        /// Represents the AUTOSAR meta-model AtpComplexPropertyDescriptor 'SecondTriggerRef'. Returns the descriptor for this property, once it has been initialized.
        /// </summary>
        IARPropertyDescriptor<ITrigger> SecondTriggerRef { get; }
    }
}
