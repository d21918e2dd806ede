namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationCompositeDataType"/>.
    /// </summary>
    public interface IApplicationCompositeDataType : IApplicationDataType
    {
    }
}
