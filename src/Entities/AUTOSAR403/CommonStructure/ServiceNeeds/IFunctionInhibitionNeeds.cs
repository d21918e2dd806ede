namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="FunctionInhibitionNeeds"/>.
    /// </summary>
    public interface IFunctionInhibitionNeeds : IServiceNeeds
    {
    }
}
