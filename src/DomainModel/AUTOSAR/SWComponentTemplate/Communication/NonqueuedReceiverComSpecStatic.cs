using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NonqueuedReceiverComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.AliveTimeout"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AliveTimeout;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.EnableUpdate"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EnableUpdate;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.Filter"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Filter;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.HandleDataStatus"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleDataStatus;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.HandleNeverReceived"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleNeverReceived;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.HandleTimeoutType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleTimeoutType;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.InitValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InitValue;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.TimeoutSubstitutionValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TimeoutSubstitutionValue;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
        
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NonqueuedReceiverComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class NonqueuedReceiverComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
