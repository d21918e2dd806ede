namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the evaluated elements of an EvaluatedVariantSet (evaluatedElementRef).
    /// </summary>
    public interface IEvaluatedElementRefs
    {
    }
}
