namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ApplicationValueSpecification"/>.
    /// </summary>
    public interface IApplicationValueSpecification : IValueSpecification
    {
    }
}
