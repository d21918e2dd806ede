namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element whose children's short names are unique among themselves: a step of an
    /// AUTOSAR path.
    /// </summary>
    public interface IAmANamespace : IBaseElement
    {
    }
}
