namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the second elements of a ViewMap (secondElementRef).
    /// </summary>
    public interface ISecondElementRefs
    {
    }
}
