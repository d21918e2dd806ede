namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the first elements of a ViewMap (firstElementRef).
    /// </summary>
    public interface IFirstElementRefs
    {
    }
}
