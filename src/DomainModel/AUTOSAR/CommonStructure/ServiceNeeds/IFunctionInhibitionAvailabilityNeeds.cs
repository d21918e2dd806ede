namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="FunctionInhibitionAvailabilityNeeds"/>.
    /// </summary>
    public interface IFunctionInhibitionAvailabilityNeeds : IServiceNeeds
    {
    }
}
