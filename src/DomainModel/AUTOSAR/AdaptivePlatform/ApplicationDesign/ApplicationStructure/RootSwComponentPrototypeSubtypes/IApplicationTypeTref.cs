namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.RootSwComponentPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of APPLICATION-TYPE-TREF of a RootSwComponentPrototype.
    /// </summary>
    public interface IApplicationTypeTref
    {
    }
}
