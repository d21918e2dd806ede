namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="FunctionInhibitionNeeds"/>.
    /// </summary>
    public interface IFunctionInhibitionNeeds : IServiceNeeds
    {
    }
}
