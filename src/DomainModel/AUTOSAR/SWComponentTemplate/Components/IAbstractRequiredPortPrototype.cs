namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// A port prototype that requires its port interface: <see cref="RPortPrototype"/> or <see cref="PRPortPrototype"/>.
    /// </summary>
    public interface IAbstractRequiredPortPrototype : IPortPrototype
    {
        /// <summary>
        /// Gets the com specs of the required port (REQUIRED-COM-SPECS).
        /// </summary>
        AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor RequiredComSpecs { get; }
    }
}
