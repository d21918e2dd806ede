using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface of <see cref="NvBlockDescriptor"/>.
    /// </summary>
    public interface INvBlockDescriptor : IIdentifiable
    {
    }
}
