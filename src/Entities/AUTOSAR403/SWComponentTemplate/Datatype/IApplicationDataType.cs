namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationDataType.
    /// </summary>
    public interface IApplicationDataType : IAutosarDataType, ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref
    {
    }
}
