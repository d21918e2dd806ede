namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// A port prototype that provides its port interface: <see cref="PPortPrototype"/> or <see cref="PRPortPrototype"/>.
    /// </summary>
    public interface IAbstractProvidedPortPrototype : IPortPrototype
    {
        /// <summary>
        /// Gets the com specs of the provided port (PROVIDED-COM-SPECS).
        /// </summary>
        AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor ProvidedComSpecs { get; }
    }
}
