namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature of the abstract structure that is itself a classifier.
    /// </summary>
    public interface IAtpStructureElement : IAtpFeature, IAtpClassifier
    {
    }
}
