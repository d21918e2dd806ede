using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ArVariableInImplementationDataInstanceRef"/>.
    /// </summary>
    public interface IArVariableInImplementationDataInstanceRef : IARObject
    {
        /// <summary>
        /// Provides access to the 'CONTEXT-DATA-PROTOTYPE-REFS' sub-elements.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs> ContextDataPrototypeRefs { get; }

        /// <summary>
        /// Provides access to the 'PORT-PROTOTYPE-REF' sub-element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef { get; }

        /// <summary>
        /// Provides access to the 'ROOT-VARIABLE-DATA-PROTOTYPE-REF' sub-element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> RootVariableDataPrototypeRef { get; }

        /// <summary>
        /// Provides access to the 'TARGET-DATA-PROTOTYPE-REF' sub-element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }
    }
}
