using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface of <see cref="NvBlockDescriptor"/>.
    /// </summary>
    public interface INvBlockDescriptor : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="NvBlockDescriptor.DataTypeMappingRefs"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARSplittableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IDataTypeMappingSet> DataTypeMappingRefs { get; }

        /// <summary>
        /// See <see cref="NvBlockDescriptor.ConstantValueMappingRefs"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARSplittableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecificationMappingSet> ConstantValueMappingRefs { get; }
    }
}
