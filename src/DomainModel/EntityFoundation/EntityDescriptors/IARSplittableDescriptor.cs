namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A reference property whose references may be spread over several ARXML files.
    /// </summary>
    public interface IARSplittableDescriptor : IBaseDescriptor
    {
    }
}
