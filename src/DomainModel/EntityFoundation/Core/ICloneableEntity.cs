namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element that can be copied with <see cref="BaseElement.CreateElementForCopy"/>.
    /// </summary>
    public interface ICloneableEntity : IBaseElement
    {
    }
}
