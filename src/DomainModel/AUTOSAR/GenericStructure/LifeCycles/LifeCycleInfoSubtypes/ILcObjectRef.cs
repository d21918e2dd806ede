namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the object of a LifeCycleInfo (lcObjectRef).
    /// </summary>
    public interface ILcObjectRef
    {
    }
}
