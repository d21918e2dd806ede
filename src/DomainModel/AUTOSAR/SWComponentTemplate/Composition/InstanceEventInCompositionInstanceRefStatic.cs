using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InstanceEventInCompositionInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstanceEventInCompositionInstanceRef.ContextComponentPrototypeRef"/>.
        /// </summary>
        public static IListDescriptorStatic ContextComponentPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstanceEventInCompositionInstanceRef.TargetEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetEventRef;
    } // of class InstanceEventInCompositionInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
