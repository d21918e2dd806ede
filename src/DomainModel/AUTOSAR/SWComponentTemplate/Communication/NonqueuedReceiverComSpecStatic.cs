using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AdminData.LanguageData;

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
    } // of class NonqueuedReceiverComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
