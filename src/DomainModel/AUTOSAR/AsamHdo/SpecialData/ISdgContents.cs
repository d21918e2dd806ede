using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// The content of a special data group: values (SD) and nested groups (SDG), in document order.
    /// </summary>
    public interface ISdgContents : IARObject
    {
        /// <summary>
        /// Gets the values of the group (SD).
        /// </summary>
        ICreateableListDescriptor<ISd> Sds { get; }

        /// <summary>
        /// Gets the nested groups (SDG).
        /// </summary>
        ICreateableListDescriptor<ISdg> Sdgs { get; }

        /// <summary>
        /// Gets the references of the group to model elements (SDX-REF).
        /// </summary>
        IARListDescriptor<SdgContentsSubtypes.ISdxRef> SdxRefs { get; }

        /// <summary>
        /// Gets the content in document order; references and other entries are kept as they were read.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }
    }
}
