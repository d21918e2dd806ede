using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore
{
    /// <summary>
    /// A signal of the interaction layer (I-SIGNAL); it may hold sw data def props.
    /// </summary>
    public interface IISignal : IIdentifiable
    {
    }
}
