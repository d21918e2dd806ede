using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="InnerPortGroupInCompositionInstanceRef"/>.
    /// </summary>
    public interface IInnerPortGroupInCompositionInstanceRef : IARObject
    {
    }
}
