namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ReferenceValueSpecification"/>.
    /// </summary>
    public interface IReferenceValueSpecification : IValueSpecification
    {
    }
}
