namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="UserDefinedTransformationComSpecProps"/>.
    /// </summary>
    public interface IUserDefinedTransformationComSpecProps : ITransformationComSpecProps
    {
    }
}
