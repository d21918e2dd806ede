using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="RPortInCompositionInstanceRef"/>.
    /// </summary>
    public interface IRPortInCompositionInstanceRef : IPortInCompositionTypeInstanceRef
    {
        /// <summary>
        /// See <see cref="RPortInCompositionInstanceRef.ContextComponentRef"/>.
        /// </summary>
        IARPropertyDescriptor<ISwComponentPrototype> ContextComponentRef { get; }

        /// <summary>
        /// See <see cref="RPortInCompositionInstanceRef.TargetRPortRef"/>.
        /// </summary>
        IARPropertyDescriptor<RPortInCompositionInstanceRefSubtypes.ITargetRPortRef> TargetRPortRef { get; }
    }
}
