using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface of <see cref="BulkNvDataDescriptor"/>.
    /// </summary>
    public interface IBulkNvDataDescriptor : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
