namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="DelegationSwConnector"/>.
    /// </summary>
    public interface IDelegationSwConnector : ISwConnector
    {
        /// <summary>
        /// See <see cref="DelegationSwConnector.CheckThisBasicProperties"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckThisBasicProperties();

        /// <summary>
        /// See <see cref="DelegationSwConnector.TryGetRightMatchingElement"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable TryGetRightMatchingElement(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable outerElement);
    }
}
