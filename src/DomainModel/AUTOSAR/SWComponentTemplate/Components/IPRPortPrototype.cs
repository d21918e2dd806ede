namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PRPortPrototype"/>.
    /// </summary>
    public interface IPRPortPrototype : IAbstractProvidedPortPrototype, IAbstractRequiredPortPrototype
    {
    }
}
