namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use a VariableDataPrototype.
    /// </summary>
    public interface IVariableDataPrototype : IAutosarDataPrototype
    {
    }
}
