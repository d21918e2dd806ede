namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NumericalValueSpecification"/>.
    /// </summary>
    public interface INumericalValueSpecification : IValueSpecification
    {
    }
}
