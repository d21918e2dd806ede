using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="RoleBasedPortAssignment"/>.
    /// </summary>
    public interface IRoleBasedPortAssignment : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// Property descriptor providing access to the reference property PortPrototypeRef, which is semantically equivalent to the portPrototypeRef of class RoleBasedPortAssignment.
        /// </summary>
        IARPropertyDescriptor<IPortPrototype> PortPrototypeRef { get; }

        /// <summary>
        /// Property descriptor providing access to the primitive attribute Role, which is semantically equivalent to the role of class RoleBasedPortAssignment.
        /// </summary>
        IPrimitiveDescriptor<string> Role { get; }
    }
}
