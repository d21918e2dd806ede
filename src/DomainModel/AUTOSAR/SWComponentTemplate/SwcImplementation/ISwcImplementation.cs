using AR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// The interface of <see cref="SwcImplementation"/>.
    /// </summary>
    public interface ISwcImplementation : IImplementation
    {
        /// <summary>
        /// <para>Gets the attribute property <c>BehaviorRef</c>.</para> <para>Specifies the <see cref="SwcInternalBehavior"/> that contains the behavior of the software-component that owns this implementation of a <see cref="AtomicSwComponentType"/> (<see cref="SwcImplementation"/>).</para>
        /// </summary>
        IARPropertyDescriptor<AR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> BehaviorRef { get; }
    }
}
