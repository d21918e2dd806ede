namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.PortPrototypeBlueprintSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of INTERFACE-REF of a PortPrototypeBlueprint.
    /// </summary>
    public interface IInterfaceRef
    {
    }
}
