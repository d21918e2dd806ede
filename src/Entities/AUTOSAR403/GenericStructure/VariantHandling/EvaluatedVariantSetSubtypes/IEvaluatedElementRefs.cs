using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements an evaluated variant set may name.
    /// </summary>
    public interface IEvaluatedElementRefs : ICollectableElement
    {
    }
}
