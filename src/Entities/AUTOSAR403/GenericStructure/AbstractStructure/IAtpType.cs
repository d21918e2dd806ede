namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A type of the abstract structure: a classifier that prototypes are typed by.
    /// </summary>
    public interface IAtpType : IAtpClassifier
    {
    }
}
