namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RecordValueSpecification"/>.
    /// </summary>
    public interface IRecordValueSpecification : IValueSpecification
    {
    }
}
