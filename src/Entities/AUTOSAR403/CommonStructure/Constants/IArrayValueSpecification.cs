namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ArrayValueSpecification"/>.
    /// </summary>
    public interface IArrayValueSpecification : IValueSpecification
    {
    }
}
