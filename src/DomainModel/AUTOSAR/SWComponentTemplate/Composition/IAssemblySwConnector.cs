namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="AssemblySwConnector"/>.
    /// </summary>
    public interface IAssemblySwConnector : ISwConnector, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="AssemblySwConnector.CheckThisBasicProperties"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckThisBasicProperties();

        /// <summary>
        /// See <see cref="AssemblySwConnector.ProviderIref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IPPortInCompositionInstanceRef> ProviderIref { get; }

        /// <summary>
        /// See <see cref="AssemblySwConnector.RequesterIref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IRPortInCompositionInstanceRef> RequesterIref { get; }
    }
}
