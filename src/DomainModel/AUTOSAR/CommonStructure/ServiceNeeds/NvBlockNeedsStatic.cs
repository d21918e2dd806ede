using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NvBlockNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.CalcRamBlockCrc"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CalcRamBlockCrc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.CheckStaticBlockId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CheckStaticBlockId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.CyclicWritingPeriod"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CyclicWritingPeriod;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.NDataSets"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic NDataSets;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.NRomBlocks"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic NRomBlocks;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.RamBlockStatusControl"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RamBlockStatusControl;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.Readonly_"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Readonly_;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.Reliability"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Reliability;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.ResistantToChangedSw"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ResistantToChangedSw;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.RestoreAtStart"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RestoreAtStart;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.SelectBlockForFirstInitAll"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SelectBlockForFirstInitAll;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.StoreAtShutdown"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StoreAtShutdown;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.StoreCyclic"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StoreCyclic;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.StoreEmergency"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StoreEmergency;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.StoreImmediate"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StoreImmediate;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.StoreOnChange"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StoreOnChange;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.UseAutoValidationAtShutDown"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UseAutoValidationAtShutDown;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.UseCrcCompMechanism"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UseCrcCompMechanism;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.WriteOnlyOnce"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WriteOnlyOnce;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.WriteVerification"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WriteVerification;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.WritingFrequency"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WritingFrequency;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="NvBlockNeeds.WritingPriority"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WritingPriority;
    }
}
