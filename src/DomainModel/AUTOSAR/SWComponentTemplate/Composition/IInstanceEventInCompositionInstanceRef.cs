using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="InstanceEventInCompositionInstanceRef"/>.
    /// </summary>
    public interface IInstanceEventInCompositionInstanceRef : IARObject
    {
    }
}
