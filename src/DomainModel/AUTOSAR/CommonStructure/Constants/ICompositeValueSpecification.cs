namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="CompositeValueSpecification"/>.
    /// </summary>
    public interface ICompositeValueSpecification : IValueSpecification
    {
    }
}
