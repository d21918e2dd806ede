namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="NvBlockNeeds"/>.
    /// </summary>
    public interface INvBlockNeeds : IServiceNeeds
    {
    }
}
