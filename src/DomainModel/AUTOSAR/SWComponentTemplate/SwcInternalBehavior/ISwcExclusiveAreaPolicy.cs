using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SwcExclusiveAreaPolicy"/>.
    /// </summary>
    public interface ISwcExclusiveAreaPolicy : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// Gets whether the RTE API of the exclusive area is common to the component or one for each executable entity (API-PRINCIPLE).
        /// </summary>
        IPrimitiveDescriptor<string> ApiPrinciple { get; }

        /// <summary>
        /// Gets the exclusive area of the policy (EXCLUSIVE-AREA-REF).
        /// </summary>
        IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef { get; }
    }
}
