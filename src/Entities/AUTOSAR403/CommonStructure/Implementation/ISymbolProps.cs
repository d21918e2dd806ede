namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="SymbolProps"/>.
    /// </summary>
    public interface ISymbolProps : IImplementationProps
    {
    }
}
