using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="AutosarVariableRef"/>.
    /// </summary>
    public interface IAutosarVariableRef : IARObject
    {
        /// <summary>
        /// See <see cref="AutosarVariableRef.AutosarVariableInImplDatatype"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> AutosarVariableInImplDatatype { get; }

        /// <summary>
        /// See <see cref="AutosarVariableRef.AutosarVariableIref"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef> AutosarVariableIref { get; }

        /// <summary>
        /// See <see cref="AutosarVariableRef.LocalVariableRef"/>.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> LocalVariableRef { get; }

        /// <summary>
        /// See <see cref="AutosarVariableRef.GetVariable"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable GetVariable();

        /// <summary>
        /// See <see cref="AutosarVariableRef.CountVariableReferences"/>.
        /// </summary>
        int CountVariableReferences();
    }
}
