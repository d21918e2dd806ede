namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="TextValueSpecification"/>.
    /// </summary>
    public interface ITextValueSpecification : IValueSpecification
    {
    }
}
