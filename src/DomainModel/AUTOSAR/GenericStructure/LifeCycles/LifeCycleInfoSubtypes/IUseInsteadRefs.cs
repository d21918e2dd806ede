namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the replacements named by a LifeCycleInfo (useInsteadRef).
    /// </summary>
    public interface IUseInsteadRefs
    {
    }
}
