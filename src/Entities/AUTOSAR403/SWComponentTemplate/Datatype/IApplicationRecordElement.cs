namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use a ApplicationRecordElement.
    /// </summary>
    public interface IApplicationRecordElement : IApplicationCompositeElementDataPrototype
    {
    }
}
