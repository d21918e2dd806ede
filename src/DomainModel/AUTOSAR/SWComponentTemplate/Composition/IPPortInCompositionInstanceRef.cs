using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="PPortInCompositionInstanceRef"/>.
    /// </summary>
    public interface IPPortInCompositionInstanceRef : IPortInCompositionTypeInstanceRef
    {
        /// <summary>
        /// See <see cref="PPortInCompositionInstanceRef.ContextComponentRef"/>.
        /// </summary>
        IARPropertyDescriptor<ISwComponentPrototype> ContextComponentRef { get; }

        /// <summary>
        /// See <see cref="PPortInCompositionInstanceRef.TargetPPortRef"/>.
        /// </summary>
        IARPropertyDescriptor<PPortInCompositionInstanceRefSubtypes.ITargetPPortRef> TargetPPortRef { get; }
    }
}
