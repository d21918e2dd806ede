using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface of <see cref="NvBlockDataMapping"/>.
    /// </summary>
    public interface INvBlockDataMapping : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> ReadNvData { get; }

        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> WrittenNvData { get; }

        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> WrittenReadNvData { get; }

        /// <summary>
        /// See <see cref="NvBlockDataMapping.NvRamBlockElement"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> NvRamBlockElement { get; }
    }
}
